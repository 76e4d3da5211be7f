/*
 * Turns a touch or left mouse press into a world point and raycasts in 2D for a collider there.
 * Any object hit is deactivated, and the score shown in "PointText" goes up by one.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TapQueen : MonoBehaviour
{
    private Vector3 touchPosWorld;
    /// <summary>
    /// The score lives only on this component instance and starts at zero.
    /// </summary>
    int point = 0;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.touchCount > 0) {
            if (Input.GetTouch(0).phase == TouchPhase.Began) {
                touchPosWorld = Camera.main.ScreenToWorldPoint (Input.GetTouch(0).position);
                // The ray starts at the touch point and runs along the camera's forward axis.
                RaycastHit2D hitInformation = Physics2D.Raycast(new Vector2(touchPosWorld.x, touchPosWorld.y),
                    Camera.main.transform.forward);

                if (hitInformation.collider != null)
                {
                    // CreateQueen calls SetActive(true) on the queen, so hiding it here lasts only
                    // until its next random respawn.
                    hitInformation.transform.gameObject.SetActive(false);
                    point++;
                    GameObject.Find("PointText").GetComponent<Text>().text = point.ToString();
                }
            }
        }

        if (Input.GetMouseButtonDown(0))
        {
            Vector3 wp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            Vector2 touchPos = new Vector2(wp.x, wp.y);
            // A zero direction makes this ray find only colliders lying on the clicked point
            // itself.
            RaycastHit2D hit = Physics2D.Raycast(touchPos, Vector2.zero);
            if (hit.collider != null)
            {
                Debug.Log(hit.collider.gameObject.name);
                hit.collider.gameObject.SetActive(false);
                point++;
                GameObject.Find("PointText").GetComponent<Text>().text = point.ToString();
            }
        }
    }
}
