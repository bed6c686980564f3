using admob;
using UnityEngine;
using Xunit;

// The engine stand-in is one static player loop, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Builds the example's scene and runs its first frame, as the host does.</summary>
public abstract class SceneTest
{
    protected const float Step = 0.02f;

    protected SceneTest()
    {
        PlayerPrefs.DeleteAll();
        Admob.Reset();
        Load();
    }

    protected static void Load()
    {
        Engine.Load(Scene.Build);
        Engine.Frame(Step);
    }

    /// <summary>The object of that name, active or not.</summary>
    protected static GameObject Find(string name)
    {
        return Engine.objects.Find(o => o.name == name);
    }

    protected static T Get<T>(string name)
    {
        return Find(name).GetComponent<T>();
    }

    protected static bool Active(string name)
    {
        return Find(name).activeInHierarchy;
    }

    protected static bool AnimatorBool(string name, string key)
    {
        return Get<Animator>(name).GetBool(key);
    }

    protected static string CameraTarget()
    {
        return Get<SmoothOrbitCam>("CameraSystem").target.name;
    }

    protected static kmain Game
    {
        get { return Get<kmain>("Game"); }
    }

    protected static View_select Views
    {
        get { return Get<View_select>("SideMenuInOut"); }
    }
}
