/*
 * Pressing enables ListLevel so its unlock checks run, and plays a sound; releasing shows the
 * level list and its back button and hides every object in game.
 */
using UnityEngine;

public class ListOnButtonPlay : MonoBehaviour {

    public GameObject List;
    public AudioSource AudioPlay;
    public GameObject[] game;
    public GameObject BackInMenu;
    public ListLevel ListLevel;

    void OnMouseDown()
    {
        ListLevel.GetComponent<ListLevel>().enabled = true;
        AudioPlay.Play();

    }
    void OnMouseUp()
    {
        List.SetActive(true);
        
        BackInMenu.SetActive(true);
        for (int i = 0; i < game.Length; i++)
        {
            game[i].SetActive(false);
        }


    }

}
