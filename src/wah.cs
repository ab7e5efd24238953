using UnityEngine;

public class wah : MonoBehaviour {
    public Animator anim;
    public float timee;
    // Use this for initialization
    void Start () {
        anim = GetComponent<Animator>();
    }
	
	// Update is called once per frame
	void Update () {
        // While locksop.isreached holds, this fires "ok" on every frame and clears the flag after 6
        // seconds. timee is never reset, so a later true is cleared on the next frame.
        if(locksop.isreached==true)
        {
            timee += Time.deltaTime;
            anim.SetTrigger("ok");
            if(timee>6)
            {
                locksop.isreached = false;
            }
        }
        
    }
}
