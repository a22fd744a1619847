/*
 * Runs a scripted sequence of care steps by reacting when a dragged item enters one of several
 * trigger colliders. The same component sits on differently named collider objects, and
 * OnTriggerEnter picks its behaviour from its own object's name first and then from the name of
 * the incoming item. Each step plays shared feedback sounds and particles, swaps which pointer
 * sprite is shown, and unlocks the next item by enabling its BoxCollider, adding a Drag component
 * or enabling a tk2dButton, so the required order comes from which item can next reach a collider.
 * Longer steps run as coroutines that wait, move objects with iTween and then unlock the next step
 * or slide a next button into view. Scene objects are looked up by exact name with
 * GameObject.Find, and a step's progress lives in the scene itself, in per-instance counter, and
 * in GameManager.Instance.Number.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class BB_Collider : MonoBehaviour
{
    /// <summary>
    /// Incremented and written to the log in each fruit branch. Each component instance keeps its
    /// own count, and no other code in this class reads it.
    /// </summary>
    private int counter = 0;

    /// <summary>
    /// Assigned in the Inspector and switched on with SetActive in the headset step. A field is
    /// needed because GameObject.Find only returns active objects, so an object that starts
    /// inactive could not be found by name.
    /// </summary>
    public GameObject Headset;
    /// <summary>
    /// Activated when the check-up instrument reaches the ear collider. heart_check_p deactivates
    /// it again 11 seconds later.
    /// </summary>
    public GameObject instrument;
    /// <summary>
    /// Deactivated at the end of drop_s_P, once the drops have been applied.
    /// </summary>
    public GameObject drop;
    public GameObject  Body_;
    /// <summary>
    /// Moved and shrunk to zero scale in Go_To_Hos_P, one second after the stature item reaches its
    /// collider.
    /// </summary>
    public GameObject  Struct_;
    public GameObject Drip;

    void Start()
    {
    }

    void Update()
    {
        // Checked every frame. Pressing Escape loads the scene at build index 1 through the older
        // Application.LoadLevel API.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(1);
        }
    }

    /// <summary>
    /// Unity calls this when another collider enters this trigger, and it needs a Rigidbody on one
    /// of the two objects. Every test compares exact, case-sensitive names, so renaming a scene
    /// object makes its step silently do nothing. Any name passed to GameObject.Find that is
    /// missing from the scene returns null, and the call chained onto it throws, which stops the
    /// rest of that branch.
    /// </summary>
    public void OnTriggerEnter(Collider col)
    {
        // The mouth collider handles the feeding chain appel-seed, banana, fruites, mango-piece
        // and peach, then the glass and the tablet. Each fruit step enables only the next fruit's
        // BoxCollider, which is what enforces that order.
        if (transform.name == "Mouth_collider")
        {
            // First fruit. Along with the shared eating feedback it removes Drag from the glass,
            // so the glass cannot be moved until the peach step adds Drag back.
            if (col.gameObject.name == "appel-seed")
            {
                GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
                // Stops the bowl's animation once feeding begins. Later fruit steps repeat this,
                // and it has no further effect after the first time.
                GameObject.Find("bowl").GetComponent<Animator>().enabled = false;

                Debug.Log(counter);
                counter++;
                GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("eating food (1)").GetComponent<AudioSource>().Play();

                GameObject.Find("indi").GetComponent<SpriteRenderer>().enabled = false;

                GameObject.Find("lips").GetComponent<Animator>().enabled = true;
                // Turns off the eaten item's collider so it cannot fire this trigger again while
                // it is being tweened into the mouth.
                col.gameObject.GetComponent<BoxCollider>().enabled = false;

                Destroy(GameObject.Find("glass").GetComponent<Drag>());
                // The local move to (1.75, 4.904, 0) takes 1 s while the scale-to-zero tween runs
                // for 2 s. The item therefore reaches the mouth point and goes on shrinking there
                // for another second.
                iTween.MoveTo(col.gameObject, iTween.Hash("position", new Vector3(1.75f, 4.904f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
                iTween.ScaleTo(col.gameObject, iTween.Hash("Scale", new Vector3(0f, 0f, 0f), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));

                // Unlocks the next fruit in the chain. The banana can only trigger this collider
                // after the seed has been eaten.
                GameObject.Find("banana").GetComponent<BoxCollider>().enabled = true;


            }


            // Same pattern as the seed step, without touching the glass, and it unlocks fruites.
            // Here the item's own collider is disabled after the tweens start, which makes no
            // difference within this single call.
            if (col.gameObject.name == "banana")
            {
                GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
                GameObject.Find("bowl").GetComponent<Animator>().enabled = false;

                Debug.Log(counter);
                counter++;

                GameObject.Find("indi").GetComponent<SpriteRenderer>().enabled = false;

                GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("eating food (1)").GetComponent<AudioSource>().Play();
                iTween.MoveTo(col.gameObject, iTween.Hash("position", new Vector3(1.75f, 4.904f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
                iTween.ScaleTo(col.gameObject, iTween.Hash("Scale", new Vector3(0f, 0f, 0f), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
                GameObject.Find("fruites").GetComponent<BoxCollider>().enabled = true;
                col.gameObject.GetComponent<BoxCollider>().enabled = false;

            }

            // Third fruit. It unlocks mango-piece.
            if (col.gameObject.name == "fruites")
            {
                GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
                GameObject.Find("bowl").GetComponent<Animator>().enabled = false;

                Debug.Log(counter);
                counter++;

                GameObject.Find("indi").GetComponent<SpriteRenderer>().enabled = false;

                GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("eating food (1)").GetComponent<AudioSource>().Play();
                iTween.MoveTo(col.gameObject, iTween.Hash("position", new Vector3(1.75f, 4.904f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
                iTween.ScaleTo(col.gameObject, iTween.Hash("Scale", new Vector3(0f, 0f, 0f), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
                GameObject.Find("mango-piece").GetComponent<BoxCollider>().enabled = true;
                col.gameObject.GetComponent<BoxCollider>().enabled = false;

            }
            // Fourth fruit. It unlocks peach.
            if (col.gameObject.name == "mango-piece")
            {
                GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
                GameObject.Find("bowl").GetComponent<Animator>().enabled = false;

                Debug.Log(counter);
                counter++;

                GameObject.Find("indi").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("eating food (1)").GetComponent<AudioSource>().Play();
                iTween.MoveTo(col.gameObject, iTween.Hash("position", new Vector3(1.75f, 4.904f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
                iTween.ScaleTo(col.gameObject, iTween.Hash("Scale", new Vector3(0f, 0f, 0f), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
                GameObject.Find("peach").GetComponent<BoxCollider>().enabled = true;
                col.gameObject.GetComponent<BoxCollider>().enabled = false;

            }

            // Last fruit, and the start of an if/else-if chain with the glass and tablet branches.
            // An item named peach therefore never reaches those branches. This step hides the
            // peach at once and shrinks it in 0.5 s instead of 2 s. It then sends the bowl off to
            // local x = -12 and hands control to the glass by giving it Drag and its animator.
            if (col.gameObject.name == "peach")
            {
                GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("Button").GetComponent<ParticleSystem>().Play();

                col.gameObject.GetComponent<SpriteRenderer>().enabled = false;


                Debug.Log(counter);
                counter++;

                GameObject.Find("indi").GetComponent<SpriteRenderer>().enabled = false;

                GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("eating food (1)").GetComponent<AudioSource>().Play();
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                iTween.ScaleTo(col.gameObject, iTween.Hash("Scale", new Vector3(0f, 0f, 0f), "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));

                GameObject.Find("Fantastic job (1)").GetComponent<AudioSource>().Play();

                iTween.MoveTo(GameObject.Find("bowl"), iTween.Hash("position", new Vector3(-12f, -3.54f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
                GameObject.Find("msg_notis (1)").GetComponent<AudioSource>().Play();
                // Restores the Drag removed in the seed step, so the glass can now be dragged to
                // the mouth.
                GameObject.Find("glass").AddComponent<Drag>();
                GameObject.Find("glass").GetComponent<Animator>().enabled = true;
                // Stops the lip animation between steps. The glass and tablet branches turn it
                // back on.
                GameObject.Find("lips").GetComponent<Animator>().enabled = false;
                GameObject.Find("indi (1)").GetComponent<SpriteRenderer>().enabled = true;
            }
            else if (col.gameObject.tag == "Glass")
            {
                // Reached only when the entering item is not named peach. It matches on the
                // "Glass" tag rather than a name, and col.gameObject is expected to be the same
                // object that GameObject.Find("glass") returns.
                GameObject.Find("indi (1)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("drinking (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
                GameObject.Find("lips").GetComponent<Animator>().enabled = true;
                iTween.MoveTo(GameObject.Find("glass"), iTween.Hash("position", new Vector3(-0.03f, 0.43f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
                // Disabling the collider and destroying Drag keep the glass from retriggering or
                // being dragged while juice_P plays. Destroy takes effect at the end of the frame.
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("glass").GetComponent<Animator>().enabled = false;
                Destroy(GameObject.Find("glass").GetComponent<Drag>());
                // StartCoroutine runs juice_P at once up to its first yield, so its own glass move
                // is issued in this same frame.
                StartCoroutine(juice_P());


            }


            else if (col.gameObject.name == "tablet")
            {
                // The collider is switched off first, so a tablet that keeps overlapping the
                // trigger cannot run this branch twice.
                col.gameObject.GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("lips").GetComponent<Animator>().enabled = true;

                GameObject.Find("indi (2)").GetComponent<SpriteRenderer>().enabled = false;

                GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("eating food (1)").GetComponent<AudioSource>().Play();
                // Both moves target local (-0.03, 0.92, 0) over 1 s. Two scale-to-zero tweens are
                // requested, one over 2 s and one over 3 s.
                iTween.MoveTo(GameObject.Find("tablet"), iTween.Hash("position", new Vector3(-0.03f, 0.92f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
                iTween.ScaleTo(col.gameObject, iTween.Hash("Scale", new Vector3(0f, 0f, 0f), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
                GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
                iTween.MoveTo(GameObject.Find("tablet"), iTween.Hash("position", new Vector3(-0.03f, 0.92f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));

                Destroy(GameObject.Find("tablet").GetComponent<Drag>());
                iTween.ScaleTo(col.gameObject, iTween.Hash("Scale", new Vector3(0f, 0f, 0f), "time", 3f, "easetype", iTween.EaseType.linear, "islocal", true));
                // juice_pack's animator was turned on at the end of juice_P as a prompt. It is
                // stopped here once the tablet has been given.
                GameObject.Find("juice_pack").GetComponent<Animator>().enabled = false;

                StartCoroutine(juice_pack_P());

            }


        }


        // The ear collider accepts the headset and the check-up instrument, with no order enforced
        // between them in this method.
        if (transform.name == "Ear_collider")
        {
            if (col.gameObject.name == "head-set")
            {
                GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
                // Shows the worn headset through the Inspector reference and hides the dragged
                // head-set sprite. The ipod tk2dButton is then enabled, and the pointer moves from
                // indih to indih (1).
                Headset.gameObject.SetActive(true);
                GameObject.Find("head-set").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("ipod").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("indih").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("indih (1)").GetComponent<SpriteRenderer>().enabled = true;
            }
            else if (col.gameObject.name == "check-up-instrument")
            {
                // Starts the heartbeat and clock sounds and shows the heart sprite. heart_check_p
                // stops both sounds after 10 seconds.
                GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("indih (2)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
                GameObject.Find("heart beat (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("clock tick tick (1)").GetComponent<AudioSource>().Play();
                instrument.gameObject.SetActive(true);
                GameObject.Find("check-up-instrument").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("heart").GetComponent<SpriteRenderer>().enabled = true;
                StartCoroutine(heart_check_p());
            }
        }


        // Once the cloth reaches the arm, its sprite is swapped for the character's hand and the
        // buttons control is enabled, which leaves the next action to that tk2dButton.
        if (transform.name == "Blood_P_collider")
        {
            if (col.gameObject.name == "cloth")
            {
                GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("indihand").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
                GameObject.Find("cloth").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("charcter-hand").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("buttons").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("indihand (1)").GetComponent<SpriteRenderer>().enabled = true;
            }
        }
        // This collider runs the chain bottle, tissue-paper, drop_s, therma-meter. Each coroutine
        // ends by adding Drag to the next item, so an item cannot be dragged here before the
        // previous step has finished.
        if (transform.name == "Particle_Collider")
        {
            if (col.gameObject.name == "bottle")
            {
                GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
                GameObject.Find("indica (1)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
                // Snaps the bottle to local (-0.09, 0.03, 0) over 1 s. particle_P waits that long
                // before starting the spraying sweep from there.
                iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("position", new Vector3(-0.09f, 0.03f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));

                GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("spray (1)").GetComponent<AudioSource>().Play();
                StartCoroutine(particle_P());
            }
            else if (col.gameObject.name == "tissue-paper")
            {
                // Fires on every entry of the tissue. tissue_paper_P counts these entries and
                // completes the cleaning only on the tenth.
                GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
                GameObject.Find("draging (1)").GetComponent<AudioSource>().Play();
                StartCoroutine(tissue_paper_P());

            }
            else if (col.gameObject.name == "drop_s")
            {
                GameObject.Find("Gud (1)").GetComponent<ParticleSystem>().Play();
                GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
                GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
                // Brings the dropper to local (-0.72, 5.41, 0) over 1 s, which is the length of
                // drop_s_P's first wait.
                iTween.MoveTo(GameObject.Find("drop_s"), iTween.Hash("position", new Vector3(-0.72f, 5.41f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
                StartCoroutine(drop_s_P());

            }
            else if (col.gameObject.name == "therma-meter")
            {
                GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
                GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
                // Places the thermometer at local (0.8, 1.18, 0). therma_p keeps it there for 7 s
                // before sending it away.
                iTween.MoveTo(GameObject.Find("therma-meter"), iTween.Hash("position", new Vector3(0.8f, 1.18f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));

                StartCoroutine(therma_p());
            }
        }
        if (transform.name == "Go_To_Hos_col")
        {
            if (col.gameObject.name == "stature1")
            {
                GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
                GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
                // The stature item only starts the sequence here. The ambulance exit and the scene
                // end happen inside Go_To_Hos_P.
                StartCoroutine(Go_To_Hos_P());
            }
        }
    }



    /// <summary>
    /// Drinking timeline: the glass moves to the mouth in 1 s, then after 2 s it halves in scale
    /// and the juice sprite hides. The fill bar then drains, and after 4 more seconds the glass
    /// leaves and the juice pack is unlocked 2 s later.
    /// </summary>
    IEnumerator juice_P()
    {
        float fill_amount = 0;

        iTween.MoveTo(GameObject.Find("glass"), iTween.Hash("position", new Vector3(-0.03f, 0.03f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(2f);

        iTween.ScaleTo(GameObject.Find("glass"), iTween.Hash("scale", new Vector3(0.5f, 0.5f, 0.5f), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("juice").GetComponent<SpriteRenderer>().enabled = false;
        fill_amount = 1;

        // Runs 101 times, for i from 0 to 100, setting fillAmount to 1, 0.99, 0.98 and so on down
        // to about 0. Float steps of 0.01f leave a tiny remainder rather than exactly 0. A wait of
        // 1e-33 s is shorter than any frame, so each pass takes about one frame, or roughly 1.7 s
        // at 60 fps.
        for (int i = 0; (i <= 100); i++)
        {
            GameObject.Find("Image").GetComponent<Image>().fillAmount = fill_amount;
            fill_amount -= 0.01f;
            yield return new WaitForSeconds(1e-33f);

        }

        yield return new WaitForSeconds(4f);

        GameObject.Find("drinking (1)").GetComponent<AudioSource>().Stop();
        // Sends the glass off to local x = 12. Together with the halved scale, this clears the
        // stage for the juice pack.
        iTween.MoveTo(GameObject.Find("glass"), iTween.Hash("position", new Vector3(12f, -3.54f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("Superb (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("msg_notis (1)").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(2f);
        // Makes the juice pack a clickable tk2dButton and shows its pointer and animation. The
        // tablet branch is the one that later stops that animation.
        GameObject.Find("juice_pack").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("indi (3)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("juice_pack").GetComponent<Animator>().enabled = true;

        yield return new WaitForSeconds(1f);
        GameObject.Find("lips").GetComponent<Animator>().enabled = false;

    }
    /// <summary>
    /// Starts from the tablet step. The 3-second wait covers the tablet's 1 s move and most of its
    /// shrinking before the juice pack is sent off to x = 12.
    /// </summary>
    IEnumerator juice_pack_P()
    {

        yield return new WaitForSeconds(3);

        iTween.MoveTo(GameObject.Find("juice_pack"), iTween.Hash("position", new Vector3(12f, -3.54f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("msg_notis (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Fantastic job (1)").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(1f);
        GameObject.Find("lips").GetComponent<Animator>().enabled = false;
        GameObject.Find("Scene_ends (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("Scene_end").GetComponent<ParticleSystem>().Play();

        yield return new WaitForSeconds(1f);

        // Slides the "next button" object into view at local (1.42, -3.46, 0), the same spot used
        // at the end of therma_p and Go_To_Hos_P.
        iTween.MoveTo(GameObject.Find("next button"), iTween.Hash("position", new Vector3(1.42f, -3.46f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));

    }
    /// <summary>
    /// The heartbeat and clock sounds play for 10 s, then "perfect" is shown for 1 s. After that
    /// the instrument and heart are hidden and the scene-end effects play.
    /// </summary>
    IEnumerator heart_check_p()
    {
        yield return new WaitForSeconds(10f);
        GameObject.Find("heart beat (1)").GetComponent<AudioSource>().Stop();
        GameObject.Find("clock tick tick (1)").GetComponent<AudioSource>().Stop();
        GameObject.Find("perfect").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("perfect (1)").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(1f);

        instrument.gameObject.SetActive(false);

        GameObject.Find("heart").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Scene_ends (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("Scene_end").GetComponent<ParticleSystem>().Play();
        GameObject.Find("perfect").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("outstanding (1)").GetComponent<AudioSource>().Play();

        // This step moves the object named "next", not "next button", to the shared end position.
        iTween.MoveTo(GameObject.Find("next"), iTween.Hash("position", new Vector3(1.42f, -3.46f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));

    }

    /// <summary>
    /// Spraying timeline, timed from the collision: at 1 s the bottle sweeps right to x = 0.32 over
    /// 2 s and two drop sprites appear. At 3 s three more appear and it sweeps back to x = -0.57.
    /// At 6 s the spray stops and the bottle and cap leave to x = -10.57.
    /// </summary>
    IEnumerator particle_P()
    {


        yield return new WaitForSeconds(1f);

        iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("position", new Vector3(0.32f, 0.03f, 0), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));

        GameObject.Find("water drop").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("water drop (1)").GetComponent<SpriteRenderer>().enabled = true;


        yield return new WaitForSeconds(2f);

        GameObject.Find("water drop (2)").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("water drop (3)").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("water drop (4)").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("position", new Vector3(-0.57f, 0.03f, 0), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));


        yield return new WaitForSeconds(3f);

        GameObject.Find("spray (1)").GetComponent<AudioSource>().Stop();
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Stop();
        iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("position", new Vector3(-10.57f, 0.03f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("cap"), iTween.Hash("position", new Vector3(-10.57f, 0.03f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));


        GameObject.Find("msg_notis (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("indica (2)").GetComponent<SpriteRenderer>().enabled = true;

        // Adding Drag here is the only thing in this class that lets the tissue be dragged, and so
        // it gates the wiping step.
        GameObject.Find("tissue-paper").AddComponent<Drag>();

    }

    /// <summary>
    /// Called once per tissue entry. Each call adds 1 to GameManager.Instance.Number, which is
    /// shared through the singleton and never reset in this class. Counting from 0, the tenth entry
    /// finishes the cleaning. Because the test is ==, calls at 9 or below return at once, and calls
    /// that push it to 11 or more do nothing.
    /// </summary>
    IEnumerator tissue_paper_P()
    {
        GameObject.Find("indica (2)").GetComponent<SpriteRenderer>().enabled = false;
        GameManager.Instance.Number += 1;

        if (GameManager.Instance.Number == 10)
        {
            GameObject.Find("draging (1)").GetComponent<AudioSource>().Stop();
            // Waits 1 s after the tenth wipe before removing Drag, hiding the five drops and
            // sending the tissue off. Entries during this second only raise the count past 10.
            yield return new WaitForSeconds(1f);

            Destroy(GameObject.Find("tissue-paper").GetComponent<Drag>());
            GameObject.Find("water drop").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("water drop (1)").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("water drop (2)").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("water drop (3)").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("water drop (4)").GetComponent<SpriteRenderer>().enabled = false;

            iTween.MoveTo(GameObject.Find("tissue-paper"), iTween.Hash("position", new Vector3(-10.1f, 4.41f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));




            GameObject.Find("msg_notis (1)").GetComponent<AudioSource>().Play();
            GameObject.Find("cleaning (1)").GetComponent<AudioSource>().Stop();


            GameObject.Find("Tissue-Paper-box").GetComponent<SpriteRenderer>().enabled = false;
            // Unlocks the dropper for the next step and shows its pointer, indica (3).
            GameObject.Find("drop_s").AddComponent<Drag>();
            GameObject.Find("indica (3)").GetComponent<SpriteRenderer>().enabled = true;

        }


    }

    /// <summary>
    /// Dropping timeline: after 1 s the dropper sweeps left to x = -1.47 over 2 s, then right to
    /// -0.57 over 2 s, with a 3 s hold. It then leaves to x = -10.57, and the drop object is
    /// deactivated through its Inspector reference.
    /// </summary>
    IEnumerator drop_s_P()
    {


        GameObject.Find("indica (3)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("water drops dripping (1)").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("drop_s"), iTween.Hash("position", new Vector3(-1.47f, 5.41f, 0), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(2);
        iTween.MoveTo(GameObject.Find("drop_s"), iTween.Hash("position", new Vector3(-0.57f, 5.41f, 0), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(3);
        GameObject.Find("water drops dripping (1)").GetComponent<AudioSource>().Stop();
        iTween.MoveTo(GameObject.Find("drop_s"), iTween.Hash("position", new Vector3(-10.57f, 5.41f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        drop.gameObject.SetActive(false);
        GameObject.Find("msg_notis (1)").GetComponent<AudioSource>().Play();
        // Unlocks the thermometer for the last step on this collider.
        GameObject.Find("therma-meter").AddComponent<Drag>();
        GameObject.Find("indica (4)").GetComponent<SpriteRenderer>().enabled = true;

    }

    /// <summary>
    /// Holds for 5 s, shows "Waoo!" with a sound for 2 s, then sends the thermometer to local x =
    /// 11.4 and plays the scene-end effects. The next button slides in 2 s later, about 9 s after
    /// the collision.
    /// </summary>
    IEnumerator therma_p()
    {
        GameObject.Find("water drops dripping (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("indica (4)").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(5);

        GameObject.Find("Waoo!").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("wow (1)").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(2);

        iTween.MoveTo(GameObject.Find("therma-meter"), iTween.Hash("position", new Vector3(11.4f, 1.39f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));

        GameObject.Find("Scene_ends (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("msg_notis (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("Scene_end").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Scene_ends (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("Scene_end").GetComponent<ParticleSystem>().Play();

        GameObject.Find("water drops dripping (1)").GetComponent<AudioSource>().Stop();

        GameObject.Find("Waoo!").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(2f);

        iTween.MoveTo(GameObject.Find("next button"), iTween.Hash("position", new Vector3(1.42f, -3.46f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));


    }
    /// <summary>
    /// Exit timeline: the siren starts, and after 1 s Struct_ moves to (-1.28, -0.21) and shrinks
    /// to zero over 1 s. At 4 s the ambulance shrinks over 3 s. At 7 s the scene-end effects play
    /// and the siren stops, and at 8 s the next button slides in.
    /// </summary>
    IEnumerator Go_To_Hos_P()
    {
        GameObject.Find("ambulance (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("indication-hand").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(1f);

        iTween.MoveTo(Struct_.gameObject, iTween.Hash("position", new Vector3(-1.28f, -0.21f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.ScaleTo(Struct_.gameObject, iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));

        yield return new WaitForSeconds(3f);

        iTween.ScaleTo(GameObject.Find("ambulance"), iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 3f, "easetype", iTween.EaseType.linear, "islocal", true));

        yield return new WaitForSeconds(3f);
        GameObject.Find("Scene_ends (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Scene_end").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Scene_ends (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Scene_end").GetComponent<ParticleSystem>().Play();
        GameObject.Find("ambulance (1)").GetComponent<AudioSource>().Stop();
        yield return new WaitForSeconds(1f);

        iTween.MoveTo(GameObject.Find("next button"), iTween.Hash("position", new Vector3(1.42f, -3.46f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
    }

}
