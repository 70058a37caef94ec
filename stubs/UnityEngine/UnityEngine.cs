// A plain stand-in for the Unity engine and its UI package: Blit draws nothing, a Material keeps what is set.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute { }
    public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
    public class AddComponentMenu : Attribute { public AddComponentMenu(string menuName, int order) { } }

    public class GameObject
    {
        private List<Component> components = new();
        public Transform transform;
        public bool activeSelf = true;

        public GameObject() { transform = AddComponent<Transform>(); }
        public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public void SetActive(bool value) => activeSelf = value;

        /// <summary>
        /// A method missing on every component is skipped silently here, unlike Unity, which by
        /// default logs an error.
        /// </summary>
        public void SendMessage(string methodName, params object[] args)
        {
            foreach (var c in components)
                c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, args);
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }
    public class Light : Component { public float intensity; }
    public class Camera : Component { }

    public class Transform : Component
    {
        private List<Transform> children = new();
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];
        /// <summary>
        /// Only appends to the parent's list, unlike Unity, which also detaches the child from any
        /// old parent.
        /// </summary>
        public void SetParent(Transform parent) => parent.children.Add(this);
    }

    public static class Time { public static float time; }

    public static class Mathf
    {
        public static float Sin(float f) => MathF.Sin(f);
        public static float Cos(float f) => MathF.Cos(f);
        public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
    }

    public enum RenderTextureFormat { Default }

    public class RenderTexture
    {
        public int width, height;
        public RenderTextureFormat format;
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer = 0, RenderTextureFormat format = 0) => new() { width = width, height = height, format = format };
        /// <summary>
        /// Does nothing here, unlike Unity, which returns the texture to its pool.
        /// </summary>
        public static void ReleaseTemporary(RenderTexture texture) { }
    }

    public class Material
    {
        public Dictionary<string, object> values = new();
        public void SetFloat(string name, float value) => values[name] = value;
        public void SetTexture(string name, RenderTexture value) => values[name] = value;
    }

    public static class Graphics
    {
        public static void Blit(RenderTexture source, RenderTexture dest, Material mat = null) { }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component { }
}
