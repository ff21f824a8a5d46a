/*
 * A spinning tree pickup: FixedUpdate turns it by rotSpeed degrees about z on each physics step.
 * When any collider enters its trigger, it plays its sound and particles and adds one to the
 * shared IndexScore counter. It sets the score image to the sprite for 1, 2 or 3 trees, then
 * deactivates itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class TreeCollider : MonoBehaviour {
    public GameObject ScoreText;
    public Sprite sprite0;
    public Sprite sprite1;
    public Sprite sprite2;

    public AudioSource sound;
    public ParticleSystem particlee;

    public IndexScore ScoreIndex;

    public int rotSpeed;
    private int treeCount;
    void FixedUpdate()
    {


            transform.rotation *= Quaternion.Euler(0, 0, rotSpeed);


    }
    void OnTriggerEnter(Collider other)
    {

        sound.Play();
        particlee.Play();
        
        ScoreIndex.GetComponent<IndexScore>().IndexOfScore += 1;
        treeCount = ScoreIndex.GetComponent<IndexScore>().IndexOfScore;

        if (treeCount == 1)
        {
            ScoreText.GetComponent<Image>().sprite = sprite0;
        }
        if (treeCount == 2)
        {
            ScoreText.GetComponent<Image>().sprite = sprite1;
        }
        if (treeCount == 3)
        {
            ScoreText.GetComponent<Image>().sprite = sprite2;
        }

        gameObject.SetActive(false);

    }
}
