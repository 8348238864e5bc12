/*
 * Pressing S without left Shift raises the Animator bool "bass" for 1.1 seconds.
 */
using UnityEngine;

public class bass : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start()
  {
    // Start replaces any Animator assigned in the Inspector with the one on this GameObject.
    this.anim = this.GetComponent<Animator>();
  }

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.S) && !Input.GetKey(KeyCode.LeftShift))
    {
      this.anim.SetBool("bass", true);
      this.Invoke("VypniKlik", 1.1f);
      Debug.Log("S ");
    }
  }

  private void VypniKlik() => this.anim.SetBool("bass", false);
}
