/*
 * Shift+L flips the Animator bool "synth" on or off, and loopAktivni remembers the value last
 * written.
 */
using UnityEngine;

public class synthShift : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start() => this.anim = this.GetComponent<Animator>();

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.L) && Input.GetKey(KeyCode.LeftShift))
    {
      // Different log messages in each branch show whether this press started or stopped the loop.
      if (this.loopAktivni)
      {
        this.anim.SetBool("synth", false);
        Debug.Log("L Shift ukonci");
        this.loopAktivni = false;
      }
      else
      {
        this.anim.SetBool("synth", true);
        Debug.Log("L Shift");
        this.loopAktivni = true;
      }
    }
  }
}
