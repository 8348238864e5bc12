/*
 * Shift+K toggles the Animator bool "snare", and loopAktivni records whether the loop is running.
 */
using UnityEngine;

public class snareShift : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start() => this.anim = this.GetComponent<Animator>();

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.K) && Input.GetKey(KeyCode.LeftShift))
    {
      // No timer resets this bool, so it holds its value until the next Shift+K press.
      if (this.loopAktivni)
      {
        this.anim.SetBool("snare", false);
        Debug.Log("K Shift ukonci");
        this.loopAktivni = false;
      }
      else
      {
        this.anim.SetBool("snare", true);
        Debug.Log("K Shift");
        this.loopAktivni = true;
      }
    }
  }
}
