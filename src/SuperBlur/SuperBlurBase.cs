/*
 * Holds the blur settings shared by subclasses and a Blur step that draws source through
 * blurMaterial into a temporary texture of the same size and format, then copies it to
 * destination.
 */
using UnityEngine;

namespace SuperBlur
{
    public enum RenderMode { WorldSpace, UI, OnlyUI }

    public class SuperBlurBase : MonoBehaviour
    {
        public RenderMode renderMode;
        public float interpolation;
        public int downsample;
        public Material blurMaterial;
        public Material UIMaterial;

        protected static class Uniforms
        {
            public const string _BackgroundTexture = "_BackgroundTexture";
        }

        protected void Blur(RenderTexture source, RenderTexture destination)
        {
            // Source and destination may be one.
            RenderTexture temp = RenderTexture.GetTemporary(source.width, source.height, 0, source.format);
            Graphics.Blit(source, temp, blurMaterial);
            Graphics.Blit(temp, destination);
            // The temporary texture is returned at once, so nothing may hold it after Blur.
            RenderTexture.ReleaseTemporary(temp);
        }
    }
}
