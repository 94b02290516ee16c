using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The scripts share static state through the stand-in, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game as the example does, with nothing saved, and plays it with the example's commands.
/// </summary>
public abstract class FromTheStart
{
    protected FromTheStart()
    {
        PlayerPrefs.DeleteAll();
        Input.axes.Clear();
        Program.Begin();
    }

    protected static void Play(params string[] commands)
    {
        foreach (string command in commands)
            Program.Command(command);
    }

    protected static GameObject Obj(string name) =>
        SceneManager.GetActiveScene().GetRootGameObjects().First(o => o.name == name);

    protected static string TextOf(string name) => Obj(name).GetComponent<Text>().text;

    protected static Vector3 PositionOf(string name) => Obj(name).transform.position;

    protected static Ruch Ball => Obj("Ball").GetComponent<Ruch>();
}
