// Stand-in for the Unity engine's cameras, canvases, materials, textures, sound and web loads.
// There is no renderer and no sound device: the screen reads blank, and a played clip is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using BigGustave;

namespace UnityEngine
{
	public sealed class Camera : Behaviour { }

	public enum RenderMode { ScreenSpaceOverlay, WorldSpace }

	public sealed class Canvas : Behaviour
	{
		public RenderMode renderMode;
		public Camera worldCamera;
	}

	public sealed class CanvasRenderer : Component { }

	public sealed class Material : Object
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
		public void SetColor(string name, Color value) => colors[name] = value;
		public Color GetColor(string name) => colors.TryGetValue(name, out var c) ? c : default;
	}

	public class Texture : Object
	{
		public int width { get; protected set; }
		public int height { get; protected set; }
	}

	public enum TextureFormat { RGB24, RGBA32 }

	public sealed class Texture2D : Texture
	{
		// Four bytes a pixel, rows from the top.
		internal readonly byte[] pixels;

		public Texture2D(int width, int height, TextureFormat textureFormat = TextureFormat.RGBA32, bool mipChain = true)
		{
			this.width = width;
			this.height = height;
			pixels = new byte[width * height * 4];
		}

		// Copies from the screen, which reads blank with no renderer.
		public void ReadPixels(Rect source, int destX, int destY)
		{
			for (int y = 0; y < (int)source.height && destY + y < height; y++)
				Array.Clear(pixels, ((destY + y) * width + destX) * 4, Math.Min((int)source.width, width - destX) * 4);
		}

		public void Apply() { }

		public byte[] EncodeToPNG()
		{
			var png = PngBuilder.Create(width, height, true);
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
				{
					int i = (y * width + x) * 4;
					png.SetPixel(new Pixel(pixels[i], pixels[i + 1], pixels[i + 2], pixels[i + 3], false), x, y);
				}
			return png.Save();
		}

		internal static Texture2D DecodePNG(byte[] data)
		{
			var png = Png.Open(data);
			var t = new Texture2D(png.Width, png.Height);
			for (int y = 0; y < png.Height; y++)
				for (int x = 0; x < png.Width; x++)
				{
					var p = png.GetPixel(x, y);
					int i = (y * png.Width + x) * 4;
					(t.pixels[i], t.pixels[i + 1], t.pixels[i + 2], t.pixels[i + 3]) = (p.R, p.G, p.B, p.A);
				}
			return t;
		}
	}

	public sealed class Sprite : Object { }

	public sealed class AudioClip : Object { }

	public sealed class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip) => Console.WriteLine("Sound " + clip.name);
	}

	// Loads file:// and http:// addresses; a coroutine that yields it goes on in the next frame.
	public sealed class WWW
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		readonly byte[] bytes;
		public string error { get; }

		public WWW(string url)
		{
			try
			{
				var uri = new Uri(url);
				bytes = uri.IsFile ? File.ReadAllBytes(uri.LocalPath) : client.GetByteArrayAsync(uri).GetAwaiter().GetResult();
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}

		public string text => bytes == null ? "" : Encoding.UTF8.GetString(bytes);
		public Texture2D texture => bytes == null ? null : Texture2D.DecodePNG(bytes);
	}
}
