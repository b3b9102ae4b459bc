/*
 * Jumps straight up while the up arrow is held, at most once per landing: a jump clears canjump
 * and sets animator state 2, and touching a "ground"-tagged collider re-arms it with state 1.
 */
using UnityEngine;

public class PlayerJump : MonoBehaviour
{
    Rigidbody2D rg2;
    public int jumheight;
    bool canjump;
    Animator anim; 

    void Start()
    {
        canjump = true;
rg2 = GetComponent<Rigidbody2D>();
        anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.UpArrow) && canjump == true)
       {            
            // Horizontal velocity is zeroed during the jump.
            rg2.velocity = new Vector2(0, jumheight);
            canjump = false;
            anim.SetInteger("state", 2);
        }
       

    }

    void OnCollisionEnter2D(Collision2D tumbukan)
    {
        if (tumbukan.gameObject.CompareTag("ground"))
        {
            canjump = true;
            anim.SetInteger("state", 1);
        }
    }
}
