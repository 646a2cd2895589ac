// Stand-in for the Unity engine: only the members that Advertising and AnimationManager call.
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine;

public class MonoBehaviour { }

public class GameObject
{
    public string name;
    /// <summary>
    /// False on creation, unlike Unity, where a new GameObject is active.
    /// </summary>
    public bool activeSelf;
    List<object> components = new();
    public GameObject(string name) { this.name = name; }
    public void SetActive(bool value) { activeSelf = value; }
    public T GetComponent<T>() => components.Find(c => c is T) is T t ? t : default;
    public T AddComponent<T>() where T : new()
    {
        var component = new T();
        components.Add(component);
        // Unity calls Start later, before the first frame; this stub calls it inside AddComponent.
        typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }
}

public static class Debug
{
    public static void LogError(object message) { System.Console.Error.WriteLine(message); }
}

public static class PlayerPrefs
{
    static Dictionary<string, int> values = new();
    public static void SetInt(string key, int value) { values[key] = value; }
    public static int GetInt(string key) => values.GetValueOrDefault(key);
}

public enum ConnectionTesterStatus { Error, Undetermined, PublicIPIsConnectable }

public static class Network
{
    public static ConnectionTesterStatus status = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable() ? ConnectionTesterStatus.PublicIPIsConnectable : ConnectionTesterStatus.Error;
    public static ConnectionTesterStatus TestConnection() => status;
}
