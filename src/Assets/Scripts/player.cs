/*
 * Moves the object sideways from the Horizontal axis, mirrors it to face its direction of travel,
 * and sets an animator integer from the arrow keys; Awake first applies a stored spawn position if
 * one is assigned.
 */
using UnityEngine;

public class player : MonoBehaviour
{
  
    public VectorValue startingPosition;
    public float maxspeed;
    Rigidbody2D myrigid;
    Animator anim;
    bool hadapkanan;

    void Awake()
    {
        if (startingPosition != null)
        {
            transform.position = startingPosition.intialvalue;
        }
    }

    void Start()
    {
        myrigid = GetComponent<Rigidbody2D>();
        anim = GetComponent<Animator>();
        hadapkanan = true;
    }


    void Update()
    {
        float move = Input.GetAxis("Horizontal");
        // Keeps the current vertical velocity so falling and jumping carry on.
        myrigid.velocity = new Vector2(move * maxspeed, myrigid.velocity.y);

        if (move > 0 && !hadapkanan)
        {
            flip();
        }
        if (move < 0 && hadapkanan)
        {
            flip();
        }

        // Pressing either arrow sets 1 and releasing either sets 0, so releasing one while still
        // holding the other sets 0.
        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            anim.SetInteger("New Int", 1);
        }

        if (Input.GetKeyUp(KeyCode.RightArrow))
        {
            anim.SetInteger("New Int", 0);
        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            anim.SetInteger("New Int", 1);
        }

        if (Input.GetKeyUp(KeyCode.LeftArrow))
        {
            anim.SetInteger("New Int", 0);
        }
    }

    void flip()
    {
        hadapkanan = !hadapkanan;
        Vector3 Scaller = transform.localScale;
        Scaller.x *= -1;
        transform.localScale = Scaller;
    }
}
