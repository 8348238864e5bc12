/*
 * Pressing K without left Shift raises the Animator bool "snare" for one second.
 */
using UnityEngine;

public class snare : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start()
  {
    this.anim = this.GetComponent<Animator>();
  }

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.K) && !Input.GetKey(KeyCode.LeftShift))
    {
      this.anim.SetBool("snare", true);
      // Earlier queued resets are not cancelled and may shorten a quick repeat press.
      this.Invoke("VypniKlik", 1f);
      Debug.Log("K");
    }
  }

  private void VypniKlik() => this.anim.SetBool("snare", false);
}
