using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Loads a scene by build index when this collider is tapped.
/// </summary>
public class StageLoadInMenu : MonoBehaviour
{
    /// <summary>
    /// Build index of the scene to load. It must be listed in Build Settings.
    /// </summary>
    public int a;
    /// <summary>
    /// Fires only when the press and the release happen on this same collider.
    /// </summary>
    void OnMouseUpAsButton()
    {
            
        SceneManager.LoadScene(a);
    }
}
