/*
 * Camera image effect that copies each frame into a smaller temporary texture, blurs it with the
 * inherited Blur, then either writes the blur to the screen or gives it to the UI material as its
 * background.
 */
using UnityEngine;

namespace SuperBlur
{
    /// <summary>
    /// Super Blur
    /// </summary>
    [RequireComponent(typeof(Camera))]
    [AddComponentMenu("Effects/Super Blur", -1)]
    public class SuperBlur : SuperBlurBase
    {
        void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            if (blurMaterial == null || UIMaterial == null)
                return;

            // Each right shift halves a side, so a 1920-wide source with downsample 2 gives 480.
            int w = source.width >> downsample;
            int h = source.height >> downsample;
            
            RenderTexture quarter = RenderTexture.GetTemporary(w, h, 0, source.format);

            Graphics.Blit(source, quarter);

            if (renderMode == RenderMode.WorldSpace)
            {
                // The offset goes from 0.5 at interpolation 0 to 0.179 at 1.
                blurMaterial.SetFloat("_EyelidOffset", Mathf.Lerp(0.5f, 0.179f, interpolation));
                Blur(quarter, destination);
            }
            else if (renderMode == RenderMode.UI)
            {
                Blur(quarter, quarter);
                UIMaterial.SetTexture(Uniforms._BackgroundTexture, quarter);
                // The screen gets the sharp frame; only the UI material shows the blur.
                Graphics.Blit(source, destination);
            }
            else if (renderMode == RenderMode.OnlyUI)
            {
                // Nothing is written to destination in this mode.
                Blur(quarter, quarter);
                UIMaterial.SetTexture(Uniforms._BackgroundTexture, quarter);
            }          

            RenderTexture.ReleaseTemporary(quarter);
        }
    }
}
