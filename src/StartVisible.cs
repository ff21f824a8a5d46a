using UnityEngine;

public class StartVisible : MonoBehaviour
{
    /// <summary>
    /// Shown on start, so enabling this component after its start has run does nothing.
    /// </summary>
    public GameObject ButtonStart;
	// Use this for initialization
	void Start()
    {
        // Enabling a component that has not run Start yet makes Start run, showing the button.
        ButtonStart.SetActive(true);
	}
}
