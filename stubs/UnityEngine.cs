// Stand-in for the Unity engine; it renders nothing.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class ExecuteInEditMode : Attribute;

public class AddComponentMenu : Attribute
{
    public AddComponentMenu(string menuName)
    {
    }
}

public enum HideFlags
{
    DontSave
}

public static class SystemInfo
{
    public static bool supportsImageEffects = true;
}

public class Object
{
    public string name;
    public HideFlags hideFlags;
    bool destroyed;

    public static void DestroyImmediate(Object obj) => obj.destroyed = true;

    public static implicit operator bool(Object obj) => obj is not null && !obj.destroyed;

    public static bool operator ==(Object a, Object b) => a ? ReferenceEquals(a, b) : !b;

    public static bool operator !=(Object a, Object b) => !(a == b);
}

public class MonoBehaviour : Object
{
    public bool enabled = true;

    public void SendMessage(string methodName, params object[] args) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, args);
}

public class Shader : Object
{
    public bool isSupported = true;

    public static Shader Find(string name) =>
        Directory.GetFiles(AppContext.BaseDirectory, "*.shader").Any(file => File.ReadAllText(file).StartsWith($"Shader \"{name}\""))
            ? new Shader { name = name } : null;
}

public class Material(Shader shader) : Object
{
    public Shader shader = shader;
}

public class RenderTexture : Object
{
    public Material material;
}

public static class Graphics
{
    /// <summary>
    /// Blit draws nothing here and ignores source and pass, only storing the material on dest;
    /// Unity renders source into dest with that pass of the material.
    /// </summary>
    public static void Blit(RenderTexture source, RenderTexture dest, Material mat, int pass) => dest.material = mat;
}
