/*
 * Shift+D flips the Animator bool "guitar" on or off, and loopAktivni mirrors the value last
 * written.
 */
using UnityEngine;

public class guitarShift : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start() => this.anim = this.GetComponent<Animator>();

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.D) && Input.GetKey(KeyCode.LeftShift))
    {
      // loopAktivni decides the direction, so the bool stays set between presses instead of timing
      // out.
      if (this.loopAktivni)
      {
        this.anim.SetBool("guitar", false);
        Debug.Log("D Shift ukonci");
        this.loopAktivni = false;
      }
      else
      {
        this.anim.SetBool("guitar", true);
        Debug.Log("D Shift");
        this.loopAktivni = true;
      }
    }
  }
}
