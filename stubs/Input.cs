// Stand-in for part of the Unity engine: Input. It reads no device; the host queues mouse,
// touch (one finger) and key events, and each queued event shows in the next frame.
// No mouse buttons other than 0, no multi-touch, no axes, no text input.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled,
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27,
    }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
    }

    public static class Input
    {
        private static readonly List<Action> queued = new List<Action>();
        private static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        private static bool mouseDown;
        private static bool mouseUp;
        private static Vector3 mouse;
        private static bool touching;
        private static Touch touch;

        public static int touchCount => touching ? 1 : 0;

        public static Vector3 mousePosition => mouse;

        public static Touch GetTouch(int index)
        {
            if (index != 0 || !touching)
                throw new ArgumentException("Index out of bounds.");
            return touch;
        }

        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;

        public static bool GetMouseButtonUp(int button) => button == 0 && mouseUp;

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);

        // ---- host side: events queued for the next frame ----

        public static void HostMouseDown(float x, float y)
        {
            queued.Add(() =>
            {
                mouseDown = true;
                mouse = new Vector3(x, y, 0f);
            });
        }

        public static void HostMouseMove(float x, float y) => queued.Add(() => mouse = new Vector3(x, y, 0f));

        public static void HostMouseUp() => queued.Add(() => mouseUp = true);

        /// <summary>
        /// Touches never set the mouse state here, whereas Unity by default also reports a touch as
        /// mouse button 0 (Input.simulateMouseWithTouches).
        /// </summary>
        public static void HostTouchBegin(float x, float y)
        {
            queued.Add(() =>
            {
                touching = true;
                touch.phase = TouchPhase.Began;
                touch.position = new Vector2(x, y);
            });
        }

        public static void HostTouchMove(float x, float y)
        {
            queued.Add(() =>
            {
                if (touching)
                {
                    touch.phase = TouchPhase.Moved;
                    touch.position = new Vector2(x, y);
                }
            });
        }

        public static void HostTouchEnd()
        {
            queued.Add(() =>
            {
                if (touching)
                    touch.phase = TouchPhase.Ended;
            });
        }

        public static void HostKeyDown(KeyCode key) => queued.Add(() => keysDown.Add(key));

        internal static void ApplyQueued()
        {
            foreach (Action apply in queued)
                apply();
            queued.Clear();
        }

        // Clears what lasts one frame only.
        internal static void EndFrame()
        {
            mouseDown = false;
            mouseUp = false;
            keysDown.Clear();
            if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                touching = false;
            else
                touch.phase = TouchPhase.Stationary;
        }

        internal static void Reset()
        {
            queued.Clear();
            EndFrame();
            touching = false;
            touch = new Touch();
            mouse = new Vector3(0f, 0f, 0f);
        }
    }
}
