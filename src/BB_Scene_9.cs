/*
 * Runs one scene built around three trays of choices and a set of menu buttons. Start slides five
 * menu buttons into place. Each tray-opening handler tweens its own row up to a y near -4 and
 * sends the other two rows down to a y near -14, exactly ten units lower, so after any opener only
 * its row is up. Picking an item shows that item's sprite, hides its siblings' sprites and tweens
 * the row back down. A separate group of five looks (the three c sprites, the powder object and
 * the feeder sprite) is handled by the c selection, powder and feeder handlers, each of which
 * shows one member and hides the other four. Objects are found by name on every call, the only
 * reference kept for reuse is the powder field, and Escape or the home handler leave the scene.
 */
using UnityEngine;


/// <summary>
/// Unity calls Start once and Update each frame. Nothing in this class calls the public
/// parameterless handlers, so they are reached from outside it. Each handler finishes in a single
/// call, and iTween then completes the motion over the following second.
/// </summary>
public class BB_Scene_9 : MonoBehaviour
{

    public GameObject[] Pampar;

    /// <summary>
    /// Set in the inspector to the object that is switched with SetActive. GameObject.Find returns
    /// only active objects, so once SetActive(false) has run, this object could no longer be found
    /// by name. Keeping it in this field is what lets power_button turn it back on.
    /// </summary>
    public GameObject powder;



    // Use this for initialization

    void Start()
    {

        // Each MoveTo starts a one-second linear tween to the given position in the parent's
        // space, because 'islocal' is true; these are local coordinates, not world ones. All five
        // calls start in the same frame and run side by side, so the buttons arrive together.
        iTween.MoveTo(GameObject.Find("pamper-button"), iTween.Hash("position", new Vector3(-2.48f, 0.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("pacifir-button"), iTween.Hash("position", new Vector3(-2.46f, -1.81f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("baby-powder-button"), iTween.Hash("position", new Vector3(-2.24f, -3.16f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("feder-button"), iTween.Hash("position", new Vector3(2.63f, 0.26f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("baby-hair-catch"), iTween.Hash("position", new Vector3(2.63f, -1.23f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));




    }



    // Update is called once per frame

    void Update()
    {

        // GetKeyDown is true only on the frame the key goes down, so holding Escape triggers one
        // load rather than one load per frame.
        if (Input.GetKeyDown(KeyCode.Escape)) {
            // Loads the scene at build index 1 directly, without setting LoadingScene.SceneNumber
            // as Home_Button does.
            Application.LoadLevel(1);

        }
    }



    /// <summary>
    /// Opens the p row: raises 1p (1) to 5p (1) and lowers the h and c rows to their y near -14
    /// spots. Each raised position keeps the x of the lowered one, so the row moves straight up.
    /// </summary>
    public void Pamper_Button()
    {
        // Click feedback played by every public handler: a sound on 'button (1)' and a particle
        // burst on 'Button'. Find matches the exact name, spaces and parentheses included. If the
        // object is missing or inactive, Find returns null and GetComponent then throws, which
        // aborts the rest of the handler.
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("draging (1)").GetComponent<AudioSource>().Play();

        // The raised y is -4.2 for all five items. For example, 1p (1) goes to (-1.98, -4.2), ten
        // units above the (-1.98, -14.2) where the pamper_Select handlers send it back.
        iTween.MoveTo(GameObject.Find("1p (1)"), iTween.Hash("position", new Vector3(-1.98f, -4.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2p (1)"), iTween.Hash("position", new Vector3(-0.92f, -4.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3p (1)"), iTween.Hash("position", new Vector3(0.16f, -4.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4p (1)"), iTween.Hash("position", new Vector3(1.23f, -4.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5p (1)"), iTween.Hash("position", new Vector3(2.26f, -4.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));


        // Lowered h positions give each item its own y (-14.21, -14.17, -14.25, -14.33, -14.49),
        // which is Hair_cature's raised y minus ten. A row already at these spots tweens in place
        // and shows no change.
        iTween.MoveTo(GameObject.Find("1h (1)"), iTween.Hash("position", new Vector3(-2.76f, -14.21f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2h (1)"), iTween.Hash("position", new Vector3(-1.77f, -14.17f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3h (1)"), iTween.Hash("position", new Vector3(-0.29f, -14.25f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4h (1)"), iTween.Hash("position", new Vector3(1.12f, -14.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5h (1)"), iTween.Hash("position", new Vector3(2.5f, -14.49f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));


        // Lowers the three c items to y -14.09, the same values the Chusni_selection handlers use.
        iTween.MoveTo(GameObject.Find("1c"), iTween.Hash("position", new Vector3(-1.47f, -14.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2c"), iTween.Hash("position", new Vector3(-0.1f, -14.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3c"), iTween.Hash("position", new Vector3(0.89f, -14.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));






    }



    /// <summary>
    /// Picks p choice 1. The five pamper_Select handlers differ only in which of 1p to 5p gets its
    /// SpriteRenderer enabled, and the other four are disabled, so after any of them exactly one of
    /// the five shows. The order of the sound calls varies between copies, but each plays the same
    /// four clips.
    /// </summary>
    public void pamper_Select1()
    {
        // Only the renderer is switched, not the object. 1p therefore stays active and
        // GameObject.Find can still locate it in later calls.
        GameObject.Find("1p").GetComponent<SpriteRenderer>().enabled = true;
      
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("draging (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("laughing (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("2p").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("3p").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("4p").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("5p").GetComponent<SpriteRenderer>().enabled = false;



        // Sends the whole p row back to y -14.2, undoing Pamper_Button's raise. The tween plays
        // over one second after this handler returns.
        iTween.MoveTo(GameObject.Find("1p (1)"), iTween.Hash("position", new Vector3(-1.98f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2p (1)"), iTween.Hash("position", new Vector3(-0.92f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3p (1)"), iTween.Hash("position", new Vector3(0.16f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4p (1)"), iTween.Hash("position", new Vector3(1.23f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5p (1)"), iTween.Hash("position", new Vector3(2.26f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));

        // Enables the tk2dButton component on the pamper-button object. The assignment is
        // identical in all five pamper_Select handlers.
        GameObject.Find("pamper-button").GetComponent<tk2dButton>().enabled = true;




    }



    /// <summary>
    /// Same as pamper_Select1, except that 2p is the sprite shown.
    /// </summary>
    public void pamper_Select2()
    {
        GameObject.Find("2p").GetComponent<SpriteRenderer>().enabled = true;
       
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("draging (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("laughing (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("1p").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("3p").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("4p").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("5p").GetComponent<SpriteRenderer>().enabled = false;



        iTween.MoveTo(GameObject.Find("1p (1)"), iTween.Hash("position", new Vector3(-1.98f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2p (1)"), iTween.Hash("position", new Vector3(-0.92f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3p (1)"), iTween.Hash("position", new Vector3(0.16f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4p (1)"), iTween.Hash("position", new Vector3(1.23f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5p (1)"), iTween.Hash("position", new Vector3(2.26f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));

        GameObject.Find("pamper-button").GetComponent<tk2dButton>().enabled = true;


    }



    /// <summary>
    /// Same pattern with 3p shown. Here 2p is disabled before 1p, which has no visible effect
    /// because all the assignments complete before the frame is drawn.
    /// </summary>
    public void pamper_Select3()
    {
        GameObject.Find("3p").GetComponent<SpriteRenderer>().enabled = true;
       
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("draging (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("laughing (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("2p").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("1p").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("4p").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("5p").GetComponent<SpriteRenderer>().enabled = false;



        iTween.MoveTo(GameObject.Find("1p (1)"), iTween.Hash("position", new Vector3(-1.98f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2p (1)"), iTween.Hash("position", new Vector3(-0.92f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3p (1)"), iTween.Hash("position", new Vector3(0.16f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4p (1)"), iTween.Hash("position", new Vector3(1.23f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5p (1)"), iTween.Hash("position", new Vector3(2.26f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));

        GameObject.Find("pamper-button").GetComponent<tk2dButton>().enabled = true;






    }



    /// <summary>
    /// 4p shown. This copy hides the other sprites before playing the sounds, which changes nothing
    /// visible within the same frame.
    /// </summary>
    public void pamper_Select4()
    {
        GameObject.Find("4p").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("2p").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("3p").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("1p").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("5p").GetComponent<SpriteRenderer>().enabled = false;


        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("draging (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("laughing (1)").GetComponent<AudioSource>().Play();

        iTween.MoveTo(GameObject.Find("1p (1)"), iTween.Hash("position", new Vector3(-1.98f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2p (1)"), iTween.Hash("position", new Vector3(-0.92f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3p (1)"), iTween.Hash("position", new Vector3(0.16f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4p (1)"), iTween.Hash("position", new Vector3(1.23f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5p (1)"), iTween.Hash("position", new Vector3(2.26f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));

        GameObject.Find("pamper-button").GetComponent<tk2dButton>().enabled = true;


    }



    /// <summary>
    /// 5p shown. The laughing clip starts before the click sound here; the end state matches the
    /// other four copies.
    /// </summary>
    public void pamper_Select5()
    {
        GameObject.Find("5p").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("2p").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("3p").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("4p").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("1p").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("laughing (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("draging (1)").GetComponent<AudioSource>().Play();
        iTween.MoveTo(GameObject.Find("1p (1)"), iTween.Hash("position", new Vector3(-1.98f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2p (1)"), iTween.Hash("position", new Vector3(-0.92f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3p (1)"), iTween.Hash("position", new Vector3(0.16f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4p (1)"), iTween.Hash("position", new Vector3(1.23f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5p (1)"), iTween.Hash("position", new Vector3(2.26f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));

        GameObject.Find("pamper-button").GetComponent<tk2dButton>().enabled = true;

    }



    /// <summary>
    /// Opens the c row: raises 1c, 2c and 3c and lowers the p and h rows. This mirrors
    /// Pamper_Button with the rows swapped.
    /// </summary>
    public void Chusni()
    {
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("draging (1)").GetComponent<AudioSource>().Play();


        // For example, 2c goes to (-0.1, -4.09), ten units above the (-0.1, -14.09) where the c
        // selection handlers and the other openers put it.
        iTween.MoveTo(GameObject.Find("1c"), iTween.Hash("position", new Vector3(-1.47f, -4.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2c"), iTween.Hash("position", new Vector3(-0.1f, -4.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3c"), iTween.Hash("position", new Vector3(0.89f, -4.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));


        // Lowers the p row to the same y -14.2 spots used by the pamper_Select handlers.
        iTween.MoveTo(GameObject.Find("1p (1)"), iTween.Hash("position", new Vector3(-1.98f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2p (1)"), iTween.Hash("position", new Vector3(-0.92f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3p (1)"), iTween.Hash("position", new Vector3(0.16f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4p (1)"), iTween.Hash("position", new Vector3(1.23f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5p (1)"), iTween.Hash("position", new Vector3(2.26f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));



        iTween.MoveTo(GameObject.Find("1h (1)"), iTween.Hash("position", new Vector3(-2.76f, -14.21f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2h (1)"), iTween.Hash("position", new Vector3(-1.77f, -14.17f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3h (1)"), iTween.Hash("position", new Vector3(-0.29f, -14.25f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4h (1)"), iTween.Hash("position", new Vector3(1.12f, -14.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5h (1)"), iTween.Hash("position", new Vector3(2.5f, -14.49f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));










    }



    /// <summary>
    /// Picks c choice 1: shows 1c (1), hides 2c (1), 3c (1), the powder object and the feeder
    /// sprite, then lowers the c row. The sprite that is shown is the '(1)' object, which is
    /// separate from the row item 1c that gets tweened.
    /// </summary>
    public void Chusni_selection1()
    {
       
        GameObject.Find("1c (1)").GetComponent<SpriteRenderer>().enabled = true;
        

        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("drinking (1)").GetComponent<AudioSource>().Play();



        GameObject.Find("2c (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3c (1)").GetComponent<SpriteRenderer>().enabled = false;

        // powder is switched off as a whole GameObject rather than by its renderer, which also
        // stops its components and children. It is reached through the field because it may
        // already be inactive.
        powder.gameObject.SetActive(false);
        GameObject.Find("feeder").GetComponent<SpriteRenderer>().enabled = false;



        // Lowers the c row to y -14.09, undoing Chusni's raise.
        iTween.MoveTo(GameObject.Find("1c"), iTween.Hash("position", new Vector3(-1.47f, -14.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2c"), iTween.Hash("position", new Vector3(-0.1f, -14.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3c"), iTween.Hash("position", new Vector3(0.89f, -14.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));










    }





    /// <summary>
    /// Same as Chusni_selection1 with 2c (1) shown. The sounds come first here, which makes no
    /// visible difference within one frame.
    /// </summary>
    public void Chusni_selection2()
    {
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("drinking (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("2c (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("1c (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3c (1)").GetComponent<SpriteRenderer>().enabled = false;
        powder.gameObject.SetActive(false);
        GameObject.Find("feeder").GetComponent<SpriteRenderer>().enabled = false;



        iTween.MoveTo(GameObject.Find("1c"), iTween.Hash("position", new Vector3(-1.47f, -14.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2c"), iTween.Hash("position", new Vector3(-0.1f, -14.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3c"), iTween.Hash("position", new Vector3(0.89f, -14.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));












    }





    /// <summary>
    /// 3c (1) shown. 1c (1) is hidden last, after powder and the feeder, and the end state matches
    /// the other two copies.
    /// </summary>
    public void Chusni_selection3()
    {
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("drinking (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("3c (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("2c (1)").GetComponent<SpriteRenderer>().enabled = false;
        powder.gameObject.SetActive(false);
        GameObject.Find("feeder").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("1c (1)").GetComponent<SpriteRenderer>().enabled = false;




        iTween.MoveTo(GameObject.Find("1c"), iTween.Hash("position", new Vector3(-1.47f, -14.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2c"), iTween.Hash("position", new Vector3(-0.1f, -14.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3c"), iTween.Hash("position", new Vector3(0.89f, -14.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));


    }




    /// <summary>
    /// Opens the h row: raises 1h (1) to 5h (1) and lowers the c and p rows. Unlike the other rows,
    /// each h item has its own y, so raised and lowered positions are paired per item, ten units
    /// apart.
    /// </summary>
    public void Hair_cature()
    {
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("draging (1)").GetComponent<AudioSource>().Play();
        // For example, 5h (1) goes to (2.5, -4.49), and its lowered spot is (2.5, -14.49).
        // Changing a raised y here needs the matching -14 value changed in Pamper_Button, in
        // Chusni and in all five Hair_cature_selec handlers.
        iTween.MoveTo(GameObject.Find("1h (1)"), iTween.Hash("position", new Vector3(-2.76f, -4.21f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2h (1)"), iTween.Hash("position", new Vector3(-1.77f, -4.17f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3h (1)"), iTween.Hash("position", new Vector3(-0.29f, -4.25f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4h (1)"), iTween.Hash("position", new Vector3(1.12f, -4.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5h (1)"), iTween.Hash("position", new Vector3(2.5f, -4.49f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));


        // The lowering values for the c and p rows repeat those in the other openers, so each row
        // rests at the same place whichever opener closed it.
        iTween.MoveTo(GameObject.Find("1c"), iTween.Hash("position", new Vector3(-1.47f, -14.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2c"), iTween.Hash("position", new Vector3(-0.1f, -14.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3c"), iTween.Hash("position", new Vector3(0.89f, -14.09f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));


        // Lowers the p row to y -14.2, the value used by the other handlers that close this row.
        iTween.MoveTo(GameObject.Find("1p (1)"), iTween.Hash("position", new Vector3(-1.98f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2p (1)"), iTween.Hash("position", new Vector3(-0.92f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3p (1)"), iTween.Hash("position", new Vector3(0.16f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4p (1)"), iTween.Hash("position", new Vector3(1.23f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5p (1)"), iTween.Hash("position", new Vector3(2.26f, -14.2f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));







    }


    /// <summary>
    /// Picks h choice 1: shows 1h, hides 2h to 5h so that one of the five is visible, plays the
    /// click, laughing and dragging sounds, and lowers the h row.
    /// </summary>
    public void Hair_cature_selec1()
    {
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("laughing (1)").GetComponent<AudioSource>().Play();
        // Only the renderer is switched, so 1h stays active and can still be found by name later.
        GameObject.Find("1h").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("2h").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("3h").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4h").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("5h").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("draging (1)").GetComponent<AudioSource>().Play();



        // These lowered positions match those in Pamper_Button and Chusni, so the row ends in the
        // same place whichever handler closes it.
        iTween.MoveTo(GameObject.Find("1h (1)"), iTween.Hash("position", new Vector3(-2.76f, -14.21f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2h (1)"), iTween.Hash("position", new Vector3(-1.77f, -14.17f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3h (1)"), iTween.Hash("position", new Vector3(-0.29f, -14.25f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4h (1)"), iTween.Hash("position", new Vector3(1.12f, -14.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5h (1)"), iTween.Hash("position", new Vector3(2.5f, -14.49f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));




    }


    /// <summary>
    /// Same as Hair_cature_selec1, with 2h shown and the other four hidden.
    /// </summary>
    public void Hair_cature_selec2()
    {
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("laughing (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("2h").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("1h").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("3h").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4h").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("5h").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("draging (1)").GetComponent<AudioSource>().Play();



        iTween.MoveTo(GameObject.Find("1h (1)"), iTween.Hash("position", new Vector3(-2.76f, -14.21f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2h (1)"), iTween.Hash("position", new Vector3(-1.77f, -14.17f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3h (1)"), iTween.Hash("position", new Vector3(-0.29f, -14.25f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4h (1)"), iTween.Hash("position", new Vector3(1.12f, -14.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5h (1)"), iTween.Hash("position", new Vector3(2.5f, -14.49f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));




    }


    /// <summary>
    /// Same pattern with 3h shown and the other four hidden.
    /// </summary>
    public void Hair_cature_selec3()
    {
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("laughing (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("3h").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("1h").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("2h").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4h").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("5h").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("draging (1)").GetComponent<AudioSource>().Play();



        iTween.MoveTo(GameObject.Find("1h (1)"), iTween.Hash("position", new Vector3(-2.76f, -14.21f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2h (1)"), iTween.Hash("position", new Vector3(-1.77f, -14.17f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3h (1)"), iTween.Hash("position", new Vector3(-0.29f, -14.25f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4h (1)"), iTween.Hash("position", new Vector3(1.12f, -14.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5h (1)"), iTween.Hash("position", new Vector3(2.5f, -14.49f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));





    }

    /// <summary>
    /// Same pattern with 4h shown, using the same sounds and tweens as the other copies.
    /// </summary>
    public void Hair_cature_selec4()
    {

        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("laughing (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("4h").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("1h").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("2h").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3h").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("5h").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("draging (1)").GetComponent<AudioSource>().Play();



        iTween.MoveTo(GameObject.Find("1h (1)"), iTween.Hash("position", new Vector3(-2.76f, -14.21f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2h (1)"), iTween.Hash("position", new Vector3(-1.77f, -14.17f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3h (1)"), iTween.Hash("position", new Vector3(-0.29f, -14.25f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4h (1)"), iTween.Hash("position", new Vector3(1.12f, -14.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5h (1)"), iTween.Hash("position", new Vector3(2.5f, -14.49f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));









    }



    /// <summary>
    /// 5h shown. This is the only h handler that also touches the powder and feeder group.
    /// </summary>
    public void Hair_cature_selec5()
    {
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("laughing (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("5h").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("1h").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("2h").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("4h").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("3h").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("draging (1)").GetComponent<AudioSource>().Play();



        // Hides powder and the feeder sprite but leaves 1c (1) to 3c (1) unchanged, so a chosen c
        // sprite stays visible while those two are cleared.
        powder.gameObject.SetActive(false);
        GameObject.Find("feeder").GetComponent<SpriteRenderer>().enabled = false;

        iTween.MoveTo(GameObject.Find("1h (1)"), iTween.Hash("position", new Vector3(-2.76f, -14.21f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("2h (1)"), iTween.Hash("position", new Vector3(-1.77f, -14.17f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("3h (1)"), iTween.Hash("position", new Vector3(-0.29f, -14.25f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("4h (1)"), iTween.Hash("position", new Vector3(1.12f, -14.33f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("5h (1)"), iTween.Hash("position", new Vector3(2.5f, -14.49f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));







    }



    /// <summary>
    /// Shows the powder object and hides the feeder sprite and all three c sprites, leaving powder
    /// as the one visible member of that five-way group. It also tweens the home object. No tray
    /// row is raised or lowered here.
    /// </summary>
    public void power_button()
    {
        GameObject.Find("laughing (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("drinking (1)").GetComponent<AudioSource>().Play();
        // SetActive(true) works through the field reference, because a Find by name would return
        // null while the object is inactive.
        powder.gameObject.SetActive(true);
        GameObject.Find("feeder").GetComponent<SpriteRenderer>().enabled = false;






        // The c sprites are hidden by renderer only, so Chusni_selection handlers can still find
        // them by name later.
        GameObject.Find("1c (1)").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("2c (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3c (1)").GetComponent<SpriteRenderer>().enabled = false;



        // The only call in this class that moves home, sending it to local (-2.24, 2.09) over one
        // second, linear, like the tray tweens.
        iTween.MoveTo(GameObject.Find("home"), iTween.Hash("position", new Vector3(-2.24f, 2.09f, 0f), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
    }



    /// <summary>
    /// Counterpart to power_button: shows the feeder sprite, deactivates powder and hides the c
    /// sprites. It tweens nothing, so home stays wherever it was.
    /// </summary>
    public void fidder_button()
    {
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();
        GameObject.Find("drinking (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("laughing (1)").GetComponent<AudioSource>().Play();
        // The feeder is switched by renderer, so it stays findable by name, unlike powder.
        GameObject.Find("feeder").GetComponent<SpriteRenderer>().enabled = true;
        powder.gameObject.SetActive(false);



        GameObject.Find("1c (1)").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("2c (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("3c (1)").GetComponent<SpriteRenderer>().enabled = false;





    }


     /// <summary>
     /// Plays the click feedback and leaves through the loading scene instead of loading a target
     /// scene directly.
     /// </summary>
     public void Home_Button()
	{
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Button").GetComponent<ParticleSystem>().Play();

        // SceneNumber is a static field, so its value outlives this scene's objects. It is
        // assigned before LoadScene, so it already holds 10 when the scene named LoadingScene
        // starts.
        LoadingScene.SceneNumber = 10;
        // Loads by name, so a scene called LoadingScene must be in the build's scene list for the
        // load to succeed.
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
    }




}
