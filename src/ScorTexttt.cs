/*
 * On start, sets the Image sprite at Player/Canvas/Play to spritee.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScorTexttt : MonoBehaviour
{
    public Sprite spritee;

    void Start()
    {
        GameObject.Find("Player/Canvas/Play").GetComponent<Image>().sprite = spritee;
    }
}
