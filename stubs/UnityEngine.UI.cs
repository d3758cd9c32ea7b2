// A plain stand-in for the Unity engine's UI: a label's text.
namespace UnityEngine.UI;

public class Text { public string text; }
