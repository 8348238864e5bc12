/*
 * Shift+J flips the Animator bool "silver" on or off, and loopAktivni mirrors the state last set.
 */
using UnityEngine;

public class silverShift : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start() => this.anim = this.GetComponent<Animator>();

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.J) && Input.GetKey(KeyCode.LeftShift))
    {
      // With the default false, odd-numbered presses turn the bool on and even-numbered presses
      // turn it off.
      if (this.loopAktivni)
      {
        this.anim.SetBool("silver", false);
        Debug.Log("J Shift ukonci");
        this.loopAktivni = false;
      }
      else
      {
        this.anim.SetBool("silver", true);
        Debug.Log("J Shift");
        this.loopAktivni = true;
      }
    }
  }
}
