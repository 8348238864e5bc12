/*
 * Shift+F toggles the Animator bool "klikihak2", and loopAktivni holds whether it was last
 * switched on.
 */
using UnityEngine;

public class klikihakShift : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start() => this.anim = this.GetComponent<Animator>();

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.F) && Input.GetKey(KeyCode.LeftShift))
    {
      // Starting from false, the first press turns the bool on and the next press turns it off.
      if (this.loopAktivni)
      {
        this.anim.SetBool("klikihak2", false);
        this.loopAktivni = false;
      }
      else
      {
        this.anim.SetBool("klikihak2", true);
        this.loopAktivni = true;
      }
    }
  }
}
