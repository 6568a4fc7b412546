using UnityEngine;
using Xunit;

/// <summary>Each test starts from an empty scene at time 0 and lays out what it drives.</summary>
public abstract class Scene
{
    protected Scene() => Host.Reset();

    protected static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

    /// <summary>Another object's collider, as a trigger message hands it on.</summary>
    protected static Collider Body(string name, string tag = "Untagged") =>
        new GameObject(name) { tag = tag }.AddComponent<BoxCollider>();

    protected static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.Equal(expected.x, actual.x, 3);
        Assert.Equal(expected.y, actual.y, 3);
        Assert.Equal(expected.z, actual.z, 3);
    }
}
