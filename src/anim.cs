using UnityEngine;

public class anim : MonoBehaviour {

    Animator animator;

    // Use this for initialization
    void Start()
    {
        // Null if this GameObject has no Animator.
        animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
    }
}
