/*
 * Keeps one instance of this object alive across scene loads. Each frame it picks one of four
 * cursor textures from whether the pointer is over a UI element and whether the left button is
 * held. It also sets the window width to 4:3 of the current height.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class DontDestroyOnLoad : MonoBehaviour
{
    /// <summary>
    /// Static, so it is shared by every instance and never reset; only the first instance to run
    /// Start persists.
    /// </summary>
    static bool created = false;

    [Header("Cursores")]
    public Texture2D normal;
    public Texture2D normalclick;
    public Texture2D hand;
    public Texture2D handclick;

    public Vector2 hotspot = Vector2.zero;

    void Start()
    {
        if (!created)
        {
           DontDestroyOnLoad(this.gameObject);
           created = true;
        }
        else
        {
            Destroy(this.gameObject);
        }

        

   
    }

    // Update is called once per frame
    void Update()
    {

        //Inicio/ fin del click en el botón seleccionado
        if (EventSystem.current.IsPointerOverGameObject())
        {
            if (Input.GetKey(KeyCode.Mouse0))
            {
                Cursor.SetCursor(handclick, hotspot, CursorMode.Auto);
            }
            else
                Cursor.SetCursor(hand, hotspot, CursorMode.Auto);
        }
        else if (Input.GetKey(KeyCode.Mouse0))
        {
            Cursor.SetCursor(normalclick, hotspot, CursorMode.Auto);
        }
        else
            Cursor.SetCursor(normal, hotspot, CursorMode.Auto);

        //Resolución que mantiene la relación de aspecto para la GUI.
        Screen.SetResolution((int)(Screen.height * (4.0f / 3)), Screen.height, Screen.fullScreen);
    }


}
