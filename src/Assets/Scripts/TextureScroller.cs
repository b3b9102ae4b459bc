/*
 * Scrolls this mesh's texture sideways by shifting its horizontal offset one tenth per second.
 */
using UnityEngine;

public class TextureScroller : MonoBehaviour
{
   
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Material uvScroll = GetComponent<MeshRenderer>().material;
        Vector2 uv = uvScroll.mainTextureOffset;      
        uv.x += Time.deltaTime / 10;      
        uvScroll.mainTextureOffset = uv;
    }
}
