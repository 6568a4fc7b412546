// Stand-in for the Unity engine's built-in components (colliders, physics ray casts, Animator,
// AudioSource, TextMesh, Renderer) and AddComponentMenu: only what the game's scripts call. No
// physics, sound or rendering runs. Not Unity's code; see README.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider : Component
    {
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = new Vector3(1, 1, 1);
    }

    /// <summary>No physics runs: the host sets rpm and steerAngle.</summary>
    public class WheelCollider : Collider
    {
        public Vector3 center;
        public float radius;
        public float suspensionDistance;
        public float steerAngle;
        public float rpm;

        /// <summary>No physics runs, so the wheel never reports ground grip.</summary>
        public bool GetGroundHit(out WheelHit hit)
        {
            hit = new WheelHit();
            return false;
        }
    }

    public struct WheelHit
    {
    }

    public struct RaycastHit
    {
        public Vector3 point;
    }

    public static class Physics
    {
        /// <summary>
        /// The nearest BoxCollider of an active object that the ray enters within maxDistance,
        /// taken as a box along the world axes; a box that holds the ray's start is not hit.
        /// </summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            var ray = direction.normalized;
            var nearest = float.PositiveInfinity;
            foreach (var box in Host.objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<BoxCollider>()))
            {
                var middle = box.transform.position + box.center;
                float enter = float.NegativeInfinity, leave = float.PositiveInfinity;
                if (Slab(origin.x, ray.x, middle.x, box.size.x, ref enter, ref leave)
                    && Slab(origin.y, ray.y, middle.y, box.size.y, ref enter, ref leave)
                    && Slab(origin.z, ray.z, middle.z, box.size.z, ref enter, ref leave)
                    && enter > 0 && enter <= leave && enter <= maxDistance && enter < nearest)
                    nearest = enter;
            }
            if (float.IsPositiveInfinity(nearest)) return false;
            hitInfo.point = origin + ray * nearest;
            return true;
        }

        static bool Slab(float start, float step, float middle, float size, ref float enter, ref float leave)
        {
            float low = middle - size / 2, high = middle + size / 2;
            if (Math.Abs(step) < 1e-9f) return start >= low && start <= high;
            float a = (low - start) / step, b = (high - start) / step;
            enter = Math.Max(enter, Math.Min(a, b));
            leave = Math.Min(leave, Math.Max(a, b));
            return true;
        }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, int> integers = new Dictionary<string, int>();
        public float speed = 1;

        public void SetInteger(string name, int value) => integers[name] = value;

        public int GetInteger(string name) => integers.TryGetValue(name, out var value) ? value : 0;
    }

    /// <summary>
    /// No audio device: a played sound only runs its length on the host's clock. The scene sets
    /// the length, as the editor's clip would; with none set, nothing stays playing.
    /// </summary>
    public class AudioSource : Behaviour
    {
        public float length;
        double endsAt;

        public bool isPlaying => Host.now < endsAt;

        public void Play() => endsAt = Host.now + length;
    }

    public class TextMesh : Component
    {
        public string text;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class Material
    {
        public Vector2 mainTextureOffset;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddComponentMenuAttribute : Attribute
    {
        public AddComponentMenuAttribute(string menuName)
        {
        }
    }
}
