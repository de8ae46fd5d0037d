// Stand-in for Unity's UI (UnityEngine.UI): the two widgets SpeedDisplay writes to. Nothing is drawn.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}

	public class Slider : Component
	{
		public float value;
	}
}
