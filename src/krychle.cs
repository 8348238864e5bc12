/*
 * Pressing A without left Shift raises the Animator bool "krychle" until VypniKlik clears it 1.3
 * seconds later.
 */
using UnityEngine;

public class krychle : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start()
  {
    this.anim = this.GetComponent<Animator>();
  }

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.A) && !Input.GetKey(KeyCode.LeftShift))
    {
      this.anim.SetBool("krychle", true);
      // Repeat presses add further resets instead of restarting the timer.
      this.Invoke("VypniKlik", 1.3f);
      Debug.Log("A ");
    }
  }

  private void VypniKlik() => this.anim.SetBool("krychle", false);
}
