/*
 * Pressing J without left Shift raises the Animator bool "silver", and VypniKlik lowers it after
 * 1.1 seconds.
 */
using UnityEngine;

public class silver : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start()
  {
    this.anim = this.GetComponent<Animator>();
  }

  private void Update()
  {
    // Excluding left Shift keeps Shift+J free for the toggle handler.
    if (Input.GetKeyDown(KeyCode.J) && !Input.GetKey(KeyCode.LeftShift))
    {
      this.anim.SetBool("silver", true);
      this.Invoke("VypniKlik", 1.1f);
      Debug.Log("J ");
    }
  }

  private void VypniKlik() => this.anim.SetBool("silver", false);
}
