using UnityEngine;

public class CameraHareket : MonoBehaviour
{
    public Transform trans;
    float zPos;
    public int hiz = 1;

    // Use this for initialization
    void Start()
    {

    }
    // Update is called once per frame
    void Update()
    {
        // Advances z by hiz units per second. x and y are copied from this object's own transform.
        zPos = zPos + Time.deltaTime * hiz;
        trans.position = new Vector3(transform.position.x, transform.position.y, zPos);

    }
}
