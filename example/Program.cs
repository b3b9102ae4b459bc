// The start: plays the Unity engine's part, a frame a line of input.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

Engine engine = new Engine();
// Each line of standard input is one frame, and that frame's shown state is printed; the loop ends
// when input runs out.
for (string line; (line = Console.ReadLine()) != null;)
{
    Console.WriteLine(engine.Frame(line));
}

public class Engine
{
    /// <summary>
    /// Kept across Load, so the position a door stores is what the next scene's walker starts from.
    /// </summary>
    VectorValue storage = new VectorValue();
    string scene = "Level1";
    GameObject background, door, body;
    Rigidbody2D rigid;
    Animator anim;
    Collider2D collider;
    Material material;

    public Engine() => Load();

    public string Frame(string line)
    {
        Time.deltaTime = 0.1f;
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Words naming a KeyCode become this frame's held keys; SetKeys moves the previous set to
        // last, which GetKeyDown and GetKeyUp compare against.
        Input.SetKeys(words.Intersect(Enum.GetNames<KeyCode>()).Select(Enum.Parse<KeyCode>).ToArray());
        foreach (string word in words.Except(Enum.GetNames<KeyCode>()))
        {
            if (word == "door")
            {
                door.SendMessage("OnTriggerEnter2D", collider);
            }
            else
            {
                rigid.velocity.y = 0;
                // Any other word, such as "ground", becomes the tag of a new object the body
                // collides with.
                body.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new GameObject { tag = word } });
            }
        }
        Send("Update");
        Vector3 p = body.transform.position;
        // Built before the scene change below, so the frame that touches the door still reports
        // the old scene and its objects.
        string shown = $"{scene} ({p.x}, {p.y}) ({rigid.velocity.x}, {rigid.velocity.y}) {body.transform.localScale.x} {anim.GetInteger("New Int")} {anim.GetInteger("state")} {material.mainTextureOffset.x:0.##}";
        if (SceneManager.requestedScene != null)
        {
            scene = SceneManager.requestedScene;
            // Cleared before Load, so the same request is not applied again next frame.
            SceneManager.requestedScene = null;
            Load();
        }
        return shown;
    }

    void Send(string message)
    {
        foreach (GameObject o in new[] { background, door, body })
        {
            o.SendMessage(message);
        }
    }

    void Load()
    {
        bool first = scene == "Level1";
        background = new GameObject();
        material = background.AddComponent<MeshRenderer>().material;
        background.AddComponent<TextureScroller>();
        door = new GameObject();
        sceneTransition transition = door.AddComponent<sceneTransition>();
        // Level1's door leads to Level2 and places the player at (-5, 0); Level2's leads back to
        // (5, 0).
        transition.sceneToLoad = first ? "Level2" : "Level1";
        transition.playerPosition = new Vector2(first ? -5 : 5, 0);
        transition.playerStorage = storage;
        body = new GameObject { tag = "Player" };
        rigid = body.AddComponent<Rigidbody2D>();
        anim = body.AddComponent<Animator>();
        collider = body.AddComponent<Collider2D>();
        body.AddComponent<PlayerJump>().jumheight = 5;
        // dynamic lets the same two assignments reach either class; a field missing from one would
        // throw at run time.
        dynamic walker = first ? body.AddComponent<player>() : (dynamic)body.AddComponent<walking>();
        walker.maxspeed = 3;
        walker.startingPosition = storage;
        // Every object gets Awake before any gets Start, and each object's components receive a
        // message in the order they were added.
        Send("Awake");
        Send("Start");
    }
}
