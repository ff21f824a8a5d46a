using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Enables the daily bonus button once at least a full day has passed since the stored "YTime".
/// </summary>
public class TimeBonus : MonoBehaviour
{
    public Sprite ActiveSprite;
    public Sprite NotActiveSprite;

    private void Start()
    {
        // "A" marks the first launch. Without it, "YTime" would be empty and Parse in Update would
        // throw.
        if (PlayerPrefs.GetInt("A")!=1)
        {
            // The time is stored in the round-trip format, which reads back the same under any
            // culture.
            PlayerPrefs.SetString("YTime", System.DateTime.Now.ToString("o"));
            PlayerPrefs.SetInt("A", 1);
        }
    }

    private void Update()
    {
        // Parsing runs every frame. Days counts only whole days: 23h59m gives 0. A time saved
        // before the round-trip format is read in the current culture, as it was written.
        string yTime = PlayerPrefs.GetString("YTime");
        System.DateTime oldTime;
        if (!System.DateTime.TryParseExact(yTime, "o", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind, out oldTime))
            oldTime = System.DateTime.Parse(yTime);
        System.TimeSpan difference = System.DateTime.Now.Subtract(oldTime);

        if (difference.Days>0)
        {
            gameObject.GetComponent<Image>().sprite = ActiveSprite;
            gameObject.GetComponent<Collider>().enabled = true;
        }    
    }

    void OnMouseUpAsButton() 
    {
        // Scene 19 must exist in the build list. Loading it happens at the end of the frame, so
        // the lines below still run and save the new time.
        SceneManager.LoadScene(19);
        gameObject.GetComponent<Image>().sprite = NotActiveSprite;
        gameObject.GetComponent<Collider>().enabled = false;
        PlayerPrefs.SetString("YTime", System.DateTime.Now.ToString("o"));
    }
}
