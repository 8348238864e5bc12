/*
 * Shift+H flips the Animator bool "kick" on or off, and loopAktivni remembers the last state set.
 */
using UnityEngine;

public class kickShift : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start() => this.anim = this.GetComponent<Animator>();

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.H) && Input.GetKey(KeyCode.LeftShift))
    {
      // No timer is used here, so the bool holds its value until the next Shift+H press.
      if (this.loopAktivni)
      {
        this.anim.SetBool("kick", false);
        Debug.Log("H Shift ukonci");
        this.loopAktivni = false;
      }
      else
      {
        this.anim.SetBool("kick", true);
        Debug.Log("H Shift");
        this.loopAktivni = true;
      }
    }
  }
}
