using UnityEngine;

public class anim : MonoBehaviour {

    Animator anim1;

    // Use this for initialization
    void Start()
    {
        // Null if this GameObject has no Animator.
        anim1 = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
    }
}
