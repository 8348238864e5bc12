/*
 * Pressing D without left Shift raises the Animator bool "guitar", and VypniKlik lowers it after
 * 1.1 seconds.
 */
using UnityEngine;

public class guitar : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start()
  {
    this.anim = this.GetComponent<Animator>();
  }

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.D) && !Input.GetKey(KeyCode.LeftShift))
    {
      this.anim.SetBool("guitar", true);
      // Repeat presses queue more resets without cancelling older ones.
      this.Invoke("VypniKlik", 1.1f);
      Debug.Log("D");
    }
  }

  private void VypniKlik() => this.anim.SetBool("guitar", false);
}
