/*
 * Clears every per-stage best result when this object starts, writing 0 to TreeTaked_stage1
 * through TreeTaked_stage18, the same keys RestartLevel raises.
 */
using UnityEngine;

public class SAVEreset : MonoBehaviour
{

    /// <summary>
    /// Runs on each Start, so every scene load that contains this object wipes all eighteen stored
    /// bests. The keys are written rather than deleted, and either way they read as 0.
    /// </summary>
    void Start()
    {
        PlayerPrefs.SetInt("TreeTaked_stage1", 0);
        PlayerPrefs.SetInt("TreeTaked_stage2", 0);
        PlayerPrefs.SetInt("TreeTaked_stage3", 0);
        PlayerPrefs.SetInt("TreeTaked_stage4", 0);
        PlayerPrefs.SetInt("TreeTaked_stage5", 0);
        PlayerPrefs.SetInt("TreeTaked_stage6", 0);
        PlayerPrefs.SetInt("TreeTaked_stage7", 0);
        PlayerPrefs.SetInt("TreeTaked_stage8", 0);
        PlayerPrefs.SetInt("TreeTaked_stage9", 0);
        PlayerPrefs.SetInt("TreeTaked_stage10", 0);
        PlayerPrefs.SetInt("TreeTaked_stage11", 0);
        PlayerPrefs.SetInt("TreeTaked_stage12", 0);
        PlayerPrefs.SetInt("TreeTaked_stage13", 0);
        PlayerPrefs.SetInt("TreeTaked_stage14", 0);
        PlayerPrefs.SetInt("TreeTaked_stage15", 0);
        PlayerPrefs.SetInt("TreeTaked_stage16", 0);
        PlayerPrefs.SetInt("TreeTaked_stage17", 0);
        PlayerPrefs.SetInt("TreeTaked_stage18", 0);

    }
}
