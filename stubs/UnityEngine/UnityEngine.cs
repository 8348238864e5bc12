// A stand-in for the Unity engine, which no registry serves and which is not rebuilt here: only the members
// that the scripts in src/ call, and in Engine what a host needs to drive them frame by frame. It draws nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
  public enum KeyCode { A, D, F, H, J, K, L, S, LeftShift }

  public class Component
  {
    public GameObject gameObject { get; internal set; }

    public T GetComponent<T>() => this.gameObject.GetComponent<T>();
  }

  public class Animator : Component
  {
    private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

    public void SetBool(string name, bool value) => this.bools[name] = value;

    public bool GetBool(string name) => this.bools.TryGetValue(name, out bool value) && value;
  }

  public class MonoBehaviour : Component
  {
    internal bool started;

    // Every call is queued on its own; none cancels another.
    public void Invoke(string methodName, float time) => Engine.Schedule(this, methodName, time);

    // Looked up by name when it runs, private methods included, as the engine does.
    internal void Call(string methodName) =>
      this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
  }

  public class GameObject
  {
    public string name;
    private readonly List<Component> components = new List<Component>();

    public GameObject(string name)
    {
      this.name = name;
      Engine.objects.Add(this);
    }

    public T AddComponent<T>() where T : Component => (T) this.AddComponent(typeof(T));

    public Component AddComponent(Type type)
    {
      var component = (Component) Activator.CreateInstance(type);
      component.gameObject = this;
      this.components.Add(component);
      return component;
    }

    public T GetComponent<T>() => this.components.OfType<T>().FirstOrDefault();

    internal IEnumerable<MonoBehaviour> Scripts => this.components.OfType<MonoBehaviour>();
  }

  public static class Input
  {
    public static bool GetKey(KeyCode key) => Engine.held.Contains(key);

    public static bool GetKeyDown(KeyCode key) => Engine.held.Contains(key) && !Engine.heldBefore.Contains(key);
  }

  public static class Debug
  {
    public static void Log(object message) => Console.WriteLine(message);
  }

  // Not the engine's API: the host's side, which plays the scene one frame at a time.
  public static class Engine
  {
    internal static readonly List<GameObject> objects = new List<GameObject>();
    internal static HashSet<KeyCode> held = new HashSet<KeyCode>(), heldBefore = new HashSet<KeyCode>();
    private static readonly List<(double due, MonoBehaviour script, string methodName)> invokes =
      new List<(double, MonoBehaviour, string)>();
    private static double time;

    internal static void Schedule(MonoBehaviour script, string methodName, float delay) =>
      invokes.Add((time + delay, script, methodName));

    // Advances game time by seconds with just the given keys held, then runs each new script's Start,
    // every script's Update and the Invokes that are due, in order of time.
    public static void Frame(float seconds, params KeyCode[] keys)
    {
      time += seconds;
      heldBefore = held;
      held = new HashSet<KeyCode>(keys);
      var scripts = objects.SelectMany(o => o.Scripts).ToList();
      foreach (var script in scripts.Where(s => !s.started))
      {
        script.started = true;
        script.Call("Start");
      }
      foreach (var script in scripts)
        script.Call("Update");
      var due = invokes.Where(i => i.due <= time).OrderBy(i => i.due).ToList();
      invokes.RemoveAll(i => i.due <= time);
      foreach (var (_, script, methodName) in due)
        script.Call(methodName);
    }
  }
}
