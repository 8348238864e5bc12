/*
 * Shift+S toggles the Animator bool "perspektiva", and loopAktivni remembers whether it was last
 * turned on.
 */
using UnityEngine;

public class perspektivaShift : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start() => this.anim = this.GetComponent<Animator>();

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.S) && Input.GetKey(KeyCode.LeftShift))
    {
      // loopAktivni picks the direction, so the bool persists between presses instead of timing
      // out.
      if (this.loopAktivni)
      {
        this.anim.SetBool("perspektiva", false);
        Debug.Log("S Shift ukonci");
        this.loopAktivni = false;
      }
      else
      {
        this.anim.SetBool("perspektiva", true);
        Debug.Log("S Shift");
        this.loopAktivni = true;
      }
    }
  }
}
