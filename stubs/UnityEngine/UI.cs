// Stand-in for Unity's uGUI: images, texts and buttons, with no renderer behind them.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class Image : MonoBehaviour
	{
		public Sprite sprite;
	}

	public class Text : MonoBehaviour
	{
		public string text;
	}

	public class Button : MonoBehaviour
	{
		public readonly ButtonClickedEvent onClick = new ButtonClickedEvent();

		public class ButtonClickedEvent
		{
			readonly List<Action> listeners = new List<Action>();
			public void AddListener(Action call) => listeners.Add(call);

			// What a press does.
			public void Invoke()
			{
				foreach (var call in listeners.ToArray()) call();
			}
		}
	}
}
