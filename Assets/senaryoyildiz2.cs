using UnityEngine;

public class senaryoyildiz2 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnMouseUp()
    {
        int x = Random.Range(5, 10);
        // The integer range is exclusive at one end, so y lands in 22 to 28 and x in 5 to 9.
        int y = Random.Range(28, 21);
        transform.localPosition = new Vector3(x, y, -41f);
    }
}
