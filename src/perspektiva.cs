/*
 * Pressing S without left Shift raises the Animator bool "perspektiva", and VypniKlik lowers it
 * 0.2 seconds later.
 */
using UnityEngine;

public class perspektiva : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start()
  {
    this.anim = this.GetComponent<Animator>();
  }

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.S) && !Input.GetKey(KeyCode.LeftShift))
    {
      this.anim.SetBool("perspektiva", true);
      // A reset queued by an earlier press can end a newer one early.
      this.Invoke("VypniKlik", 0.2f);
      Debug.Log("S ");
    }
  }

  private void VypniKlik() => this.anim.SetBool("perspektiva", false);
}
