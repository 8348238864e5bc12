/*
 * Pressing F without left Shift raises the Animator bool "klikihak2", and VypniKlik lowers it 0.2
 * seconds later.
 */
using UnityEngine;

public class klikihak : MonoBehaviour
{
  public Animator anim;
  public bool loopAktivni;

  private void Start()
  {
    // Start takes the Animator from this GameObject, replacing any Inspector assignment.
    this.anim = this.GetComponent<Animator>();
  }

  private void Update()
  {
    if (Input.GetKeyDown(KeyCode.F) && !Input.GetKey(KeyCode.LeftShift))
    {
      this.anim.SetBool("klikihak2", true);
      this.Invoke("VypniKlik", 0.2f);
      Debug.Log("F ");
    }
  }

  private void VypniKlik() => this.anim.SetBool("klikihak2", false);
}
