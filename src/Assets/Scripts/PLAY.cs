/*
 * Scene navigation for UI buttons: next and back load by build index relative to the active scene,
 * specificscene loads index num, and QuitGame exits.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class PLAY : MonoBehaviour
{
    public int num;
    void Start()
    {

    }

    
    void Update()
    {
        
    }
    public void nextscene()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex+1);
    }
    public void backScene()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex-1);
    }
    public void QuitGame() 
    {
        Application.Quit();
    }
    public void specificscene()
    {
        SceneManager.LoadScene(num);

    }
}
