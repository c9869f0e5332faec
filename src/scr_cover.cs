/*
 * Fades a cover through its Animator's "inUse" flag: cleared at Start, set before scene loads.
 */
using UnityEngine;

public class scr_cover : MonoBehaviour
{
    private void Start()
    {
        FadeOut();
    }
    public void FadeOut()
    {
        GetComponent<Animator>().SetBool("inUse", false);
    }

    public void FadeIn()
    {
        GetComponent<Animator>().SetBool("inUse", true);
    }
}
