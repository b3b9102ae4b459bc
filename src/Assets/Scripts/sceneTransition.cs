/*
 * When a "Player"-tagged collider enters this trigger, stores the arrival position in the shared
 * asset first, so the next scene can read it, then loads the named scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class sceneTransition : MonoBehaviour
{
    public string sceneToLoad;
    public Vector2 playerPosition;
    public VectorValue playerStorage;

    public void OnTriggerEnter2D(Collider2D other)
    {
        print("Trigger Entered");
        if (other.CompareTag("Player"))
        {
            playerStorage.intialvalue = playerPosition;
            SceneManager.LoadScene(sceneToLoad);
        }
    }
}
