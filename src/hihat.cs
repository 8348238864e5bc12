/*
 * Pressing F without left Shift raises the Animator bool "hihat" for 1.1 seconds.
 */
using UnityEngine;

public class hihat : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start()
  {
    this.anim = this.GetComponent<Animator>();
  }

  private void Update()
  {
    // The Shift check keeps this one-shot from firing on Shift+F, which the toggle handler uses.
    if (Input.GetKeyDown(KeyCode.F) && !Input.GetKey(KeyCode.LeftShift))
    {
      this.anim.SetBool("hihat", true);
      this.Invoke("VypniKlik", 1.1f);
      Debug.Log("F ");
    }
  }

  private void VypniKlik() => this.anim.SetBool("hihat", false);
}
