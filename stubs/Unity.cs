// Plain stand-in for the Unity engine, Addressables and BepInEx, which no registry serves.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public class Transform
    {
        public GameObject gameObject;
        public Vector3 position;
        // Children are kept under the path that Find takes.
        public Dictionary<string, Transform> children = new Dictionary<string, Transform>();
        public Transform transform => this;
        /// <summary>
        /// Looks up the whole path as one key, unlike Unity, which walks each slash-separated
        /// segment through nested children; both give null when nothing matches.
        /// </summary>
        public Transform Find(string path) => children.TryGetValue(path, out Transform child) ? child : null;
    }

    public class GameObject
    {
        public Transform transform = new Transform();
        public bool activeSelf = true;

        public GameObject() { transform.gameObject = this; }

        public void SetActive(bool value) { activeSelf = value; }

        public GameObject AddChild(string path)
        {
            var child = new GameObject();
            transform.children[path] = child.transform;
            return child;
        }
    }
}

namespace UnityEngine.AddressableAssets
{
    public static class Addressables
    {
        public static Dictionary<object, object> assets = new Dictionary<object, object>();

        public static AsyncOperationHandle<T> LoadAssetAsync<T>(object key) =>
            new AsyncOperationHandle<T> { Result = assets.TryGetValue(key, out object asset) ? (T)asset : default };
    }

    public struct AsyncOperationHandle<T>
    {
        public T Result;
        public T WaitForCompletion() => Result;
    }
}

namespace BepInEx
{
    public class BaseUnityPlugin
    {
        public Transform transform = new Transform();
    }

    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Arguments are dropped here, unlike BepInEx, which keeps them.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency }
        public BepInDependency(string guid, DependencyFlags flags) { }
    }
}
