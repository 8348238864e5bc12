/*
 * Pressing A without left Shift raises the Animator bool "ambient" until VypniKlik lowers it 2.4
 * seconds later.
 */
using UnityEngine;

public class ambient : MonoBehaviour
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
      this.anim.SetBool("ambient", true);
      // Earlier pending resets are not cancelled, so a quick repeat press may end sooner.
      this.Invoke("VypniKlik", 2.4f);
      Debug.Log("A");
    }
  }

  private void VypniKlik() => this.anim.SetBool("ambient", false);
}
