/*
 * Shift+F toggles the Animator bool "hihat", and loopAktivni records whether the loop is on.
 */
using UnityEngine;

public class hihatShift : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start() => this.anim = this.GetComponent<Animator>();

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.F) && Input.GetKey(KeyCode.LeftShift))
    {
      // With loopAktivni starting false, odd-numbered presses turn the bool on and even-numbered
      // presses turn it off.
      if (this.loopAktivni)
      {
        this.anim.SetBool("hihat", false);
        Debug.Log("F Shift ukonci");
        this.loopAktivni = false;
      }
      else
      {
        this.anim.SetBool("hihat", true);
        Debug.Log("F Shift");
        this.loopAktivni = true;
      }
    }
  }
}
