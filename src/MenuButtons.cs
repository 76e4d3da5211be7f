using UnityEngine;
using UnityEngine.SceneManagement;


public class MenuButtons : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Replaces every loaded scene with the Level scene.
    /// </summary>
    public void NewGameClick()
    {
        SceneManager.LoadScene("Level", LoadSceneMode.Single);
    }

    /// <summary>
    /// Has no effect in the editor; only built players quit.
    /// </summary>
    public void ExitClick()
    {
        Application.Quit();
    }

    /// <summary>
    /// Replaces every loaded scene with the Menu scene.
    /// </summary>
    public void MenuClick()
    {
        SceneManager.LoadScene("Menu", LoadSceneMode.Single);
    }
}
