// The start: does the engine's part on the stand-in in stubs/.
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// The canvas's GoToScene from the latest Build; Act sends the fullscreen, quit and scene
    /// actions to it, so it is replaced on every rebuild.
    /// </summary>
    static GoToScene menu;

    public static void Main(string[] args)
    {
        Application.LoadLevel("menu");
        Build();
        // Once Application.Quit has set the quit flag, the remaining arguments are skipped.
        foreach (var action in args.TakeWhile(_ => !Application.quit))
        {
            Act(action);
            Console.WriteLine($"{Application.loadedLevelName} {Screen.width}x{Screen.height} fullscreen={Screen.fullScreen} {Cursor.current?.name}: {string.Join(" ", Engine.scene.Select(o => o.name))}");
        }
    }

    public static void Act(string action)
    {
        // A number is a count of seconds, run as 0.1-second frames, so "1.5" gives 15 Engine.Frame
        // calls; any word not listed below is taken as a scene name.
        if (float.TryParse(action, out var seconds))
            for (var frame = 0; frame < Math.Round(seconds * 10); frame++) Engine.Frame(0.1f);
        else if (action == "hover") EventSystem.current.pointerOverButton ^= true;
        else if (action == "hold") Input.leftButton ^= true;
        else if (action == "fullscreen") menu.gotoFulls();
        else if (action == "quit") menu.gotoQuit();
        else { menu.gotoScene(action); Build(); }
    }

    static void Build()
    {
        var cursor = new GameObject("cursor").AddComponent<DontDestroyOnLoad>();
        foreach (var image in "normal normalclick hand handclick".Split(' '))
            typeof(DontDestroyOnLoad).GetField(image).SetValue(cursor, new Texture2D { name = image });
        menu = new GameObject("canvas").AddComponent<GoToScene>();
        menu.main = new GameObject("overlay");
        menu.main.AddComponent<Image>().color = new Color(0, 0, 0, 1);
        new GameObject("timed").AddComponent<destroyOnTime>().timeToDestroy = 2;
    }
}
