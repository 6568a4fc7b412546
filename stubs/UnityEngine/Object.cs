// Stand-in for the Unity engine's scene objects (Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform): only what the game's scripts call, plus AddComponent and activeSelf
// for laying out a scene. Not Unity's code; see README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>Removes a GameObject from the scene at the end of the frame.</summary>
        public static void Destroy(Object obj) => Host.Destroy((GameObject)obj);

        /// <summary>Copies a GameObject and its components into the scene at the given place.</summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var source = (GameObject)(Object)original;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
            copy.SetActive(source.activeSelf);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (var component in source.components)
                copy.components.Add(component.CopyTo(copy));
            return (T)(Object)copy;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;
        public string tag = "Untagged";
        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Host.objects.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

        /// <summary>The first active object in the scene with this name, or null.</summary>
        public static GameObject Find(string name) => Host.objects.Find(o => o.activeSelf && o.name == name);

        /// <summary>
        /// Calls the method on every behaviour of this object that has it, and runs it as a coroutine
        /// where it returns IEnumerator: this is how the host delivers trigger messages.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var behaviour in components.FindAll(c => c is MonoBehaviour))
            {
                var method = behaviour.GetType().GetMethod(methodName, Host.Members);
                if (method != null)
                    Host.Call((MonoBehaviour)behaviour, method, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }

        public Component GetComponent(Type type) => gameObject.GetComponent(type);

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        internal virtual Component CopyTo(GameObject owner)
        {
            var copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>Runs the routine at once up to its first yield; the host resumes it later.</summary>
        public void StartCoroutine(IEnumerator routine) => Host.StartCoroutine(this, routine);

        internal override Component CopyTo(GameObject owner)
        {
            var copy = (MonoBehaviour)base.CopyTo(owner);
            copy.started = false;
            return copy;
        }
    }

    public sealed class Transform : Component
    {
        Quaternion turn = Quaternion.identity;
        public Vector3 position { get; set; }

        /// <summary>Kept normalised, so a rotation with some parts zeroed is still a rotation.</summary>
        public Quaternion rotation { get => turn; set => turn = value.normalized; }

        /// <summary>No parents here: the same as rotation.</summary>
        public Quaternion localRotation { get => rotation; set => rotation = value; }

        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 right => rotation * Vector3.right;
        public Vector3 up => rotation * Vector3.up;

        public Vector3 TransformPoint(Vector3 point) => position + rotation * point;

        /// <summary>Moves in the object's own space.</summary>
        public void Translate(float x, float y, float z) => position += rotation * new Vector3(x, y, z);

        /// <summary>Turns the forward axis to the target, keeping the world's up; a null target does nothing.</summary>
        public void LookAt(Transform target)
        {
            if (target == null) return;
            var look = (target.position - position).normalized;
            rotation = Quaternion.Euler(-(float)(Math.Asin(look.y) * 180 / Math.PI),
                (float)(Math.Atan2(look.x, look.z) * 180 / Math.PI), 0);
        }
    }
}
