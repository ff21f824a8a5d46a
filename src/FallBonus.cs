/*
 * Any collider entering this trigger reloads the scene at build index 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FallBonus : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        SceneManager.LoadScene(0);
    }
}
