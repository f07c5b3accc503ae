/*
 * Drives an Animator through named bool, trigger and state parameters: attack and movement calls
 * set flags true, and StopAttack and StopMovement clear them, so each start call needs its
 * matching stop call.
 */
using System.Numerics;
using UnityEngine;

public class AnimationsController : MonoBehaviour
{
    [SerializeField]
    public Animator animator;

    public void AttackAnimation() {
        animator.SetBool("attack", true);
        // Attack and bite reset playback speed to normal, undoing any speed set by Walk or Run.
        animator.speed = 1f;
    }

    public void BiteAnimation() {
        animator.SetBool("bite",true);
        animator.speed = 1f;
    }
    public void TreathAnimation() {
        animator.SetTrigger("scream");
    }

    public void DieAnimation() {
        animator.Play("dying");
    }
    public void Walk(float speed) {
        animator.SetBool("walking", true);
        animator.speed = speed;
    }
    public void Run(float speed) {
        animator.SetBool("running", true);
        animator.speed = speed;
    }

    public void StopAttack() {
        animator.SetBool("bite", false);
        animator.SetBool("attack",false);
    }

    public void StopMovement() {
        animator.SetBool("walking", false);
        animator.SetBool("running", false);
    }
}
