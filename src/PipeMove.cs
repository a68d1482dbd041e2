using UnityEngine;

public class PipeMove : MonoBehaviour
{
    public float speed;
    private float deadZone = -35;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.position += Vector3.left*speed * Time.deltaTime;
        // Pipes past x = -35 are destroyed so off-screen pipes do not pile up.
        if (transform.position.x < deadZone)
        {
            Destroy(gameObject);
        }
    }
}
