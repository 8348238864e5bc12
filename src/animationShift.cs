/*
 * Shift+F toggles the Animator bool "klikihak", and loopAktivni holds the last state set.
 */
using UnityEngine;

public class animationShift : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start() => this.anim = this.GetComponent<Animator>();

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.F) && Input.GetKey(KeyCode.LeftShift))
    {
      // If loopAktivni starts false, the first press switches the bool on and the second switches
      // it off.
      if (this.loopAktivni)
      {
        this.anim.SetBool("klikihak", false);
        this.loopAktivni = false;
      }
      else
      {
        this.anim.SetBool("klikihak", true);
        this.loopAktivni = true;
      }
    }
  }
}
