/*
 * Each frame casts a ray along the camera's forward axis and eases the DepthOfField focalLength
 * toward the hit distance. With no hit, focus stays put.
 */
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public sealed class CameraFocus : MonoBehaviour
    {
        [SerializeField]
        private Camera m_camera;
        [SerializeField]
        private DepthOfField m_depthOfField;
        [SerializeField]
        private float m_focusDelay;

        private void Update()
        {
            Transform cameraTransform = this.m_camera.transform;
            RaycastHit hitInfo;
            if (Physics.Raycast(cameraTransform.position, cameraTransform.forward, out hitInfo))
            {
                // The Lerp fraction is deltaTime times m_focusDelay, so a larger value focuses
                // faster. At 60 fps with 6, each frame closes 10% of the gap.
                this.m_depthOfField.focalLength = Mathf.Lerp(this.m_depthOfField.focalLength, hitInfo.distance, Time.deltaTime * this.m_focusDelay);
            }
        }
    }
}
