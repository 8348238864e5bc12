/*
 * Each Shift+A press flips the Animator bool "ambient" on or off, and loopAktivni remembers which
 * state was last set.
 */
using UnityEngine;

public class ambientShift : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start() => this.anim = this.GetComponent<Animator>();

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.A) && Input.GetKey(KeyCode.LeftShift))
    {
      // With the default false, the first press starts the loop and the next one stops it.
      if (this.loopAktivni)
      {
        this.anim.SetBool("ambient", false);
        Debug.Log("A Shift ukonci");
        this.loopAktivni = false;
      }
      else
      {
        this.anim.SetBool("ambient", true);
        Debug.Log("A Shift");
        this.loopAktivni = true;
      }
    }
  }
}
