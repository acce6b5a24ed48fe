/*
 * Drives the example program with Program.Act action strings and checks the stub engine's static
 * state. Each test first runs Main with no arguments to load the menu and build its objects; Play
 * then runs space-separated actions and returns the named scene object, or null if there is none.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class JobTests
{
    public JobTests() => Program.Main([]);

    static GameObject Play(string actions, string name = "")
    {
        foreach (var action in actions.Split(' ')) Program.Act(action);
        return Engine.scene.FirstOrDefault(o => o.name == name);
    }

    [Fact]
    public void CursorIsKeptOnceAndFollowsThePlayer()
    {
        Play("0.1 level2 0.1");
        Assert.Single(Engine.scene, o => o.name == "cursor");
        // Each step toggles one input: hold gives normalclick, adding hover gives handclick,
        // releasing gives hand, and leaving gives normal.
        foreach (var (action, image) in new[] { ("hold", "normalclick"), ("hover", "handclick"), ("hold", "hand"), ("hover", "normal") })
        {
            Play(action + " 0.1");
            Assert.Equal(image, Cursor.current.name);
        }
    }

    [Fact]
    public void OverlayFadesAndButtonsWork()
    {
        GoToScene.isFadin = 3;
        Assert.InRange(Play("3.5", "overlay").GetComponent<Image>().color.a, 0.4f, 0.8f);
        Assert.Null(Play("1", "overlay"));
        Screen.SetResolution(1000, 600, false);
        Time.timeScale = 0;
        Assert.Null(Play("level2 0.1 fullscreen 0.1", "overlay"));
        Assert.Equal(("level2", 1f, 800, 600, true), (Application.loadedLevelName, Time.timeScale, Screen.width, Screen.height, Screen.fullScreen));
        Play("fullscreen quit");
        Assert.Equal((1440, 1080, false, true), (Screen.width, Screen.height, Screen.fullScreen, Application.quit));
    }

    [Fact]
    public void TimedObjectGoesAfterScaledDelay()
    {
        // At time scale zero the 50 frames add no scaled time, so the test expects the 2-second
        // timer to survive 1.5 more seconds and to be gone after 1 more.
        Time.timeScale = 0;
        Play("5");
        Time.timeScale = 1;
        Assert.NotNull(Play("1.5", "timed"));
        Assert.Null(Play("1", "timed"));
    }
}
