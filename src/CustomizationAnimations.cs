/*
 * Fires the animator's "go" trigger ten seconds after wake, then every sixty seconds.
 */
using UnityEngine;

public class CustomizationAnimations : MonoBehaviour
{
    Animator animator;
    void Awake()
    {
        animator = GetComponent<Animator>();

        // The method is found by its name string, so renaming PlayAnimation stops the timer.
        InvokeRepeating("PlayAnimation", 10f, 60f);
    }

    void PlayAnimation()
    {
        animator.SetTrigger("go");
    }
}
