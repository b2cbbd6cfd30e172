// Stand-in for the NGUI asset's widgets: the values its menus show, with no renderer behind them.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = new Color(1, 1, 1);
}

public class UILabel : UIWidget
{
	public string text;
}

public class UITexture : UIWidget
{
	public Texture mainTexture;
	public Rect uvRect = new Rect(0, 0, 1, 1);
}

public class UIButton : MonoBehaviour
{
	public bool isEnabled = true;
}

public class UISlider : MonoBehaviour
{
	public float value;
}

public class TweenScale : MonoBehaviour
{
	// How far the tween has run, from 0 at its start.
	public float tweenFactor;

	public void ResetToBeginning() => tweenFactor = 0f;
}
