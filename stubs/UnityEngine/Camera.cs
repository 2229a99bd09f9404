// Stand-in for Unity's Camera, Screen, Input, SystemInfo, LayerMask and Gizmos (UnityEngine): an orthographic camera's math on a fixed portrait screen; Input sees the taps Engine.DeliverInput hands over.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        static Camera mainCam;
        public static Camera main
        {
            get
            {
                if (mainCam != null && mainCam.isActiveAndEnabled && mainCam.CompareTag("MainCamera")) return mainCam;
                return mainCam = FindMain();
            }
        }
        static Camera FindMain()
        {
            foreach (var g in GameObject.FindGameObjectsWithTag("MainCamera"))
                if (g.GetComponent<Camera>() is Camera c && c.enabled) return c;
            // With no enabled camera tagged MainCamera this stub makes one; Unity's Camera.main
            // returns null.
            var go = new GameObject("Main Camera") { tag = "MainCamera" };
            go.transform.position = new Vector3(0, 0, -10);
            DontDestroyOnLoad(go);
            return go.AddComponent<Camera>();
        }
        public float orthographicSize { get; set; } = 5f;
        public int pixelWidth => Screen.width;
        public int pixelHeight => Screen.height;
        public float aspect => (float)pixelWidth / pixelHeight;
        public Vector3 ScreenToViewportPoint(Vector3 p) => new Vector3(p.x / pixelWidth, p.y / pixelHeight, p.z);
        public Vector3 ViewportToScreenPoint(Vector3 p) => new Vector3(p.x * pixelWidth, p.y * pixelHeight, p.z);
        public Vector3 ViewportToWorldPoint(Vector3 p)
        {
            var local = new Vector3((p.x - 0.5f) * 2 * orthographicSize * aspect, (p.y - 0.5f) * 2 * orthographicSize, p.z);
            return transform.position + transform.rotation * local;
        }
        public Vector3 WorldToViewportPoint(Vector3 w)
        {
            var l = Quaternion.Inverse(transform.rotation) * (w - transform.position);
            return new Vector3(l.x / (2 * orthographicSize * aspect) + 0.5f, l.y / (2 * orthographicSize) + 0.5f, l.z);
        }
        public Vector3 ScreenToWorldPoint(Vector3 p) => ViewportToWorldPoint(ScreenToViewportPoint(p));
        public Vector3 WorldToScreenPoint(Vector3 w) => ViewportToScreenPoint(WorldToViewportPoint(w));
    }

    public static class Screen
    {
        public static int width { get; set; } = 1080;
        public static int height { get; set; } = 1920;
        public static Rect safeArea => new Rect(0, 0, width, height);
    }

    public struct Touch { public Vector2 position { get; set; } }
    // A delivered tap is one touch (and the left button it simulates) from its delivery to the end of the frame that follows.
    public static class Input
    {
        internal static bool tapped;
        public static int touchCount => tapped ? 1 : 0;
        public static Touch GetTouch(int index) => index < touchCount ? new Touch() : throw new System.ArgumentException("Index out of bounds.");
        /// <summary>
        /// Always zero here; Unity gives the pointer's position.
        /// </summary>
        public static Vector3 mousePosition => Vector3.zero;
        public static bool GetMouseButtonDown(int button) => tapped && button == 0;
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier
        {
            get
            {
                var f = System.IO.Path.Combine(Engine.PersistentDataPath, "device-id.txt");
                if (!System.IO.File.Exists(f)) System.IO.File.WriteAllText(f, Guid.NewGuid().ToString("N"));
                return System.IO.File.ReadAllText(f).Trim();
            }
        }
    }

    [Serializable]
    public struct LayerMask
    {
        static readonly List<string> names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
        int m_Mask;
        public static implicit operator int(LayerMask m) => m.m_Mask;
        public static implicit operator LayerMask(int i) => new LayerMask { m_Mask = i };
        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName)) return -1;
            // An unknown name is added as a new layer here; Unity returns -1.
            lock (names) { var i = names.IndexOf(layerName); if (i < 0) { names.Add(layerName); i = names.Count - 1; } return i; }
        }
    }

    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static void DrawLine(Vector3 from, Vector3 to) { }
    }
}
