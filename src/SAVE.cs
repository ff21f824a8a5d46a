using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the same references as RestartLevel, but its Update body is empty, so it changes nothing
/// at runtime.
/// </summary>
public class SAVE : MonoBehaviour
{
    public IndexScore IndexScore;
    public GameObject SpriteTree;
    public Sprite sprite0;
    public Sprite sprite1;
    public Sprite sprite2;
    public Sprite sprite3;

    // Update is called once per frame
    void Update()
    {
    }
}
