/*
 * A press plays Audio. Release loads the scene at build index 0 and saves MenuOn as 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ButtonBackInMenu : MonoBehaviour
{
    public AudioSource Audio;

    private void OnMouseDown()
    {
        Audio.Play();
    }

    private void OnMouseUp()
    {
        SceneManager.LoadScene(0);
        PlayerPrefs.SetInt("MenuOn", 1);
    }
}
