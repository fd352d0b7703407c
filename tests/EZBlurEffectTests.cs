/*
 * Drives EZBlurEffect by name through the stub engine, checking the status passed to m_cb, the
 * shader on the material blitted to the destination, and that one material is shared across
 * instances until any instance is disabled.
 */
using UnityEngine;
using Xunit;

public class EZBlurEffectTests
{
    readonly EZBlurEffect effect = new();
    int heard = -1;

    void Start()
    {
        effect.m_cb = status => heard = status;
        effect.SendMessage("Start");
    }

    static Material Render(EZBlurEffect instance)
    {
        var destination = new RenderTexture();
        instance.SendMessage("OnRenderImage", new RenderTexture(), destination);
        return destination.material;
    }

    [Fact]
    public void BlursEachFrame()
    {
        Start();
        Assert.Equal(0, heard);
        Assert.Equal("TortaDor/EZBlurEffect", Render(effect).shader.name);
    }

    [Fact]
    public void TurnsOffWithoutImageEffects()
    {
        SystemInfo.supportsImageEffects = false;
        Start();
        // Restored before the asserts, so a failing assert cannot leave the static flag false for
        // the other tests.
        SystemInfo.supportsImageEffects = true;
        Assert.Equal(1, heard);
        Assert.False(effect.enabled);
    }

    [Fact]
    public void SharesOneMaterial()
    {
        var shared = Render(effect);
        Assert.Same(shared, Render(new EZBlurEffect()));
        new EZBlurEffect().SendMessage("OnDisable");
        Assert.NotSame(shared, Render(effect));
    }
}
