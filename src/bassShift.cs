/*
 * Shift+S toggles the Animator bool "bass", and loopAktivni tracks whether it was last turned on.
 */
using UnityEngine;

public class bassShift : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start() => this.anim = this.GetComponent<Animator>();

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.S) && Input.GetKey(KeyCode.LeftShift))
    {
      // The two branches log different messages, so the console shows whether this press started
      // or stopped the loop.
      if (this.loopAktivni)
      {
        this.anim.SetBool("bass", false);
        Debug.Log("S Shift ukonci");
        this.loopAktivni = false;
      }
      else
      {
        this.anim.SetBool("bass", true);
        Debug.Log("S Shift");
        this.loopAktivni = true;
      }
    }
  }
}
