/*
 * Spawns one queen from the "Queen G" resource when the scene starts and places it at a random
 * respawn point. Each frame there is a one in a hundred chance to reactivate it and move it to
 * another random point.
 */
using UnityEngine;

public class CreateQueen : MonoBehaviour
{
    private GameObject[] respawnPoints;
    private System.Random random = new System.Random();
    GameObject queen;

    void Start()
    {
        respawnPoints = GameObject.FindGameObjectsWithTag("RespawnPoint");
        queen = Instantiate(Resources.Load("Queen G")) as GameObject;
        // random.Next(6) gives an index from 0 to 5, so at least six objects tagged RespawnPoint
        // must exist.
        queen.transform.parent = respawnPoints[random.Next(6)].transform;
        queen.transform.localPosition = Vector3.zero;
    }

    // Update is called once per frame
    void Update()
    {
        if (random.Next(100) == 1)
        {
            queen.SetActive(true);
            queen.transform.parent = respawnPoints[random.Next(6)].transform;
            queen.transform.localPosition = Vector3.zero;
        }
    }
}
