/*
 * Counts a shared timer down from 3 seconds, then fades the main Image's alpha by one unit per
 * second and destroys main once transparent. The public methods load a scene after resetting the
 * time scale, quit, or toggle fullscreen.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class GoToScene : MonoBehaviour
{
    /// <summary>
    /// Static, so it survives scene loads; any value above 3 marks the fade as done, so later
    /// instances destroy main at once.
    /// </summary>
    public static float isFadin = 3;

    public GameObject main;
    void Update()
    {
        if (isFadin <= 0)
        {
            // Tiempo fade negro Inicio
            main.GetComponent<Image>().color = new Color(main.GetComponent<Image>().color.r, main.GetComponent<Image>().color.g, main.GetComponent<Image>().color.b, main.GetComponent<Image>().color.a - Time.deltaTime);
            if (main.GetComponent<Image>().color.a <= 0)
            {
                isFadin = 5;
                Destroy(main);
            }
            // Tiempo fade negro Fin
        }
        else if (isFadin <= 3)
        {
            isFadin -= Time.deltaTime;
        }
        else if (main)
                    Destroy(main);

    }
    public void gotoScene(string str)
    {
        Time.timeScale = 1;
        Application.LoadLevel(str);
    }
    public void gotoQuit()
    {
        Application.Quit();
    }

    public void gotoFulls()
    {

        if (Screen.fullScreen)
        {
            // Leaving fullscreen sizes the window at 4:3 of the monitor height, e.g. a
            // 1080-pixel-high monitor gives 1440x1080.
            Screen.SetResolution((int)(Screen.currentResolution.height * (4.0f / 3)), Screen.currentResolution.height, false);

        }
        else
        {
            Screen.SetResolution(Screen.width, Screen.height, true);
        }

    }
}
