/*
 * Blurs the camera image with a shader. Start checks platform and shader support, disables the
 * component on failure and reports a status through m_cb. OnRenderImage then blits each frame
 * through one lazily built material.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("Image Effects/Blur/EZBlur")]
public class EZBlurEffect : MonoBehaviour
{
    #region Variables
    protected Shader m_bs;   
    /// <summary>
    /// Static, so every instance shares one material. OnDisable destroys it for all of them, and
    /// the getter rebuilds it because Unity's null check treats destroyed objects as null.
    /// </summary>
    private static Material m_Material = null;
    public int iterations = 3;
    public float blurSpread = 0.6f;
    public float m_radius = 250.0f;
    public float m_offset = 100.0f;

    public int pass = 0;
    public System.Action<int> m_cb;
    #endregion

    #region Properties
    /// <summary>
    /// Shader 属性
    /// </summary>
    public Shader m_blurShader
    {
        get
        {
            if (m_bs == null)
            {
                m_bs = Shader.Find("TortaDor/EZBlurEffect");
            }

            return m_bs;
        }
    }

    /// <summary>
    /// Material 属性
    /// </summary>
    protected Material material
    {
        get
        {
            if (m_Material == null)
            {
                m_Material = new Material(m_blurShader);
                m_Material.hideFlags = HideFlags.DontSave;
            }
            return m_Material;
        }
    }  
    #endregion

    #region MonoBehaviour Functions
    protected void OnDisable()
    {
        if (m_Material)
        {
            DestroyImmediate(m_Material);
        }
    }

	protected void Start ()
	{
        // Status for m_cb: 0 ready, 1 no image-effect support, 2 shader missing or unsupported.
        // m_cb must be set before Start runs.
        var ret = 0;
		if (!SystemInfo.supportsImageEffects)
        {
            enabled = false;
            ret = 1;
        }

		else if (!m_blurShader || !material.shader.isSupported)
        {
			enabled = false;
            ret = 2;
        }

        if (m_cb != null)
        {
            m_cb(ret);
        }
    }
    #endregion

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        // pass picks the shader pass that renders the frame.
        Graphics.Blit(source, destination, material, pass);
    }
}
