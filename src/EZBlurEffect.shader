Shader "TortaDor/EZBlurEffect"
{
    SubShader
    {
        Pass
        {
            ZTest Always Cull Off ZWrite Off
            CGPROGRAM
            #pragma vertex vert_img
            #pragma fragment frag
            #include "UnityCG.cginc"
            sampler2D _MainTex;
            float4 _MainTex_TexelSize;
            fixed4 frag (v2f_img i) : SV_Target
            {
                float2 d = _MainTex_TexelSize.xy, e = float2(d.x, -d.y);
                return (tex2D(_MainTex, i.uv + d) + tex2D(_MainTex, i.uv - d) + tex2D(_MainTex, i.uv + e) + tex2D(_MainTex, i.uv - e)) / 4;
            }
            ENDCG
        }
    }
}
