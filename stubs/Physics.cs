// Stand-in for part of the Unity engine: Camera and 2D hit testing. The camera draws
// nothing and screen coordinates are world coordinates; a Collider2D is a box centred on its
// object's position, and a raycast only asks which box holds a point. No physics simulation,
// no rigidbodies, no collision or trigger messages, no layers.
using System;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public Color backgroundColor;

        public static Camera main
        {
            get
            {
                foreach (GameObject go in Engine.objects)
                {
                    if (go.activeInHierarchy && go.tag == "MainCamera")
                    {
                        Camera camera = go.GetComponent<Camera>();
                        if (camera != null)
                            return camera;
                    }
                }
                return null;
            }
        }

        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
    }

    public class Collider2D : Behaviour
    {
        public Vector2 size;
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;

        public static implicit operator bool(RaycastHit2D hit) => hit.collider != null;
    }

    public static class Physics2D
    {
        // The direction is ignored: the hit is the newest enabled collider whose box holds
        // the origin.
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            for (int i = Engine.components.Count - 1; i >= 0; i--)
            {
                if (Engine.components[i] is Collider2D c && c.enabled && c.gameObject.activeInHierarchy)
                {
                    Vector3 centre = c.transform.position;
                    bool inside = Math.Abs(origin.x - centre.x) <= c.size.x / 2f
                        && Math.Abs(origin.y - centre.y) <= c.size.y / 2f;
                    if (inside)
                    {
                        return new RaycastHit2D { collider = c };
                    }
                }
            }
            return new RaycastHit2D();
        }
    }
}
