/*
 * Pressing L without left Shift raises the Animator bool "synth" for 2.3 seconds.
 */
using UnityEngine;

public class synth : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start()
  {
    // Start replaces any Inspector-assigned Animator with the one on this GameObject.
    this.anim = this.GetComponent<Animator>();
  }

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.L) && !Input.GetKey(KeyCode.LeftShift))
    {
      this.anim.SetBool("synth", true);
      this.Invoke("VypniKlik", 2.3f);
      Debug.Log("L ");
    }
  }

  private void VypniKlik() => this.anim.SetBool("synth", false);
}
