/*
 * Spawns a copy of Pipe every spawn seconds at this object's x, at a random height within
 * highoffset of this object's y, timed by accumulated frame time.
 */
using UnityEngine;

public class PipeSpawner : MonoBehaviour
{
    public float spawn = 2;
    private float highoffset = 10;
    private float timer = 0;
    public GameObject Pipe;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (timer < spawn)
        {
            timer += Time.deltaTime;
        }
        else
        {
            spawnPipe();
            // Resetting to zero drops any time past spawn.
            timer = 0;
        }
    }
    void spawnPipe()
    {
        float lowpoint = transform.position.y - highoffset;
        float highpoint = transform.position.y + highoffset;
        Instantiate(Pipe, new Vector3(transform.position.x,
            Random.Range(lowpoint,highpoint), 0),transform.rotation);
    }
}
