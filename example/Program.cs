// The start: Unity's part for one frame.
using UnityEngine;

var effect = new EZBlurEffect { m_cb = System.Console.WriteLine };
effect.SendMessage("Start");
var destination = new RenderTexture();
effect.SendMessage("OnRenderImage", new RenderTexture(), destination);
System.Console.WriteLine(destination.material.shader.name);
effect.SendMessage("OnDisable");
