/*
 * Runs a four-seat meme caption game. Seat 0 is the local player and seats 1 to 3 are computer
 * players, and each seat is one child of bottomBar. Awake sets up the first picture and names, and
 * AssignJudge rotates the judge. TimerCoroutine counts down the local player's turn, while
 * CardDrop and Timer3Coroutine write each seat's caption index into answers and listOfAnswers.
 * Once three answers are in, the local judge picks through BestCaption, or JudgeDecision picks at
 * random for a computer judge. ButtonClick and NextRound then move to the next round until the
 * winner is shown; scores and names live in PlayerPrefs, and the statics pic, round and judgeNo
 * carry state between these calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Manager : MonoBehaviour
{
    /// <summary>
    /// Portrait meme caption lines. The P1 field takes the part of a caption before its '-' and the
    /// P2 field takes the part after it.
    /// </summary>
    public Text memeP1Text;
    public Text memeP2Text;
    /// <summary>
    /// Landscape meme caption lines, filled the same way as the portrait pair: the L1 field gets
    /// the part before '-' and the L2 field the part after.
    /// </summary>
    public Text memeL1Text;
    public Text memeL2Text;

    /// <summary>
    /// The c-suffixed texts are second copies of the meme captions; JudgeDecision and BestCaption
    /// always write them together with the plain ones.
    /// </summary>
    public Text memeP1cText;
    public Text memeP2cText;
    public Text memeLc1Text;
    public Text memeLc2Text;

    /// <summary>
    /// cardanim plays when a card drops on a portrait picture and cardanim2 on a landscape one;
    /// CardDrop shows both pins 2.2 seconds after the drop.
    /// </summary>
    public GameObject cardanim;
    public GameObject cardanim2;
    public GameObject pin1;
    public GameObject pin2;

    public GameObject swap;

    public Text cardtest;
    public Text cardtest2;
    public GameObject nextButton;
    public GameObject shareButton;
    public GameObject decisionPanel;
    public GameObject playPanel;
    public GameObject winnerPanel;
    public GameObject memePanel;
    public GameObject memePanel2;
    public Transform bottomBar;
    bool check;
    public RectTransform content;
    public RectTransform infoRect;
    /// <summary>
    /// Caption indexes already answered this round. Timer3Coroutine and JudgeDecision check it so a
    /// seat does not repeat an answer, and NextRound clears it.
    /// </summary>
    [HideInInspector]
    public List<int> listOfAnswers = new List<int>();
    /// <summary>
    /// Slot i holds the index into data.captions chosen by seat i. A value of -1 means the seat has
    /// not answered, and slot 0 is the local player's.
    /// </summary>
    public int[] answers = new int[4];
    /// <summary>
    /// One shared one-second yield instruction that the countdown loops reuse on every tick.
    /// </summary>
    WaitForSeconds wait = new WaitForSeconds(1);
    public GameObject card1image;
    public GameObject card2image;
    public GameObject card3image;
    public GameObject card4image;
    public GameObject card5image;
    public GameObject meme1;
    public GameObject meme2;
    public GameObject tip;

    public GameObject JudgText;
    public GameObject roundobj;
    public GameObject infotext1;
    public GameObject infotext2;
    public GameObject infotext3;
    public GameObject infotext4;
    public GameObject infotext5;
    public GameObject touch1;
    public GameObject touch2;
    public Text infoText;
    public Text infoTextc2;
    public Text infoTextc3;
    public Text infoTextc4;
    public Text infoTextc5;
    public Text winnerText;
    public Text userName;
    public Text roundText;
    public Text resultText;
    Text timerText;
    public Text timer1Text;
    public Image memeImage;
    public Image memeImageR;
    public Image memeImage1;
    public Image memeImage2;
    public Image memeImagec1;
    public Image memeImagec2;
    public Image userImage;
    public Image uicon;
    public Sprite[] memesSprites;
    public Sprite cardFlip;
    public Sprite cardShow;
    Data data;
    /// <summary>
    /// Counts answers this round. Reaching totalPlayers - 1, which is 3, means every seat except
    /// the judge has answered.
    /// </summary>
    int answersSubmitted = 0;
    /// <summary>
    /// Seat index of the judge, from 0 to 3. It starts at 0, so the first AssignJudge raises it to
    /// 1 and a computer seat judges the first round.
    /// </summary>
    static int judgeNo;
    int totalPlayers;
    /// <summary>
    /// Forty slots of picture indexes. Awake fills the first 39, and NextRound overwrites the slot
    /// at pic from the "Meme" preference.
    /// </summary>
    int[] currentMeme;
    /// <summary>
    /// Status lines written into infoText at each stage of a round.
    /// </summary>
    string str1 = "Choose the right caption";
    string str2 = "Waiting for the Judge";
    string str3 = "Waiting for other players";
    string str4 = "Click on Best Caption";
    string str5 = "Waiting for other players to answer";
    /// <summary>
    /// Picture resource names. A name containing "L" is treated as landscape, and the text before
    /// its first digit from 1 to 4 is the caption category it is matched against.
    /// </summary>
    public string[] cat;
    /// <summary>
    /// Set to the live instance in Awake.
    /// </summary>
    public static Manager o;
    /// <summary>
    /// Set when a countdown ran out and one card image was highlighted. CardDrop and BestCaption
    /// hide all five card images and clear the flag.
    /// </summary>
    bool timeup;
    /// <summary>
    /// The bottomBar child of the current judge. Its child 1 is switched on as a judge marker and
    /// off again once the judge decides.
    /// </summary>
    GameObject judge;
    private SoundController sc;

    public Text name1;
    public Text name2;
    public Text name3;
    public Text name4;
    public string[] femaleNames;
    public string[] maleNames;

    WaitForSeconds wait2 = new WaitForSeconds(1);
    WaitForSeconds wait3 = new WaitForSeconds(1);
    /// <summary>
    /// pic is the index into cat of the picture on screen, picked from 0 to 39 in Awake. picNumber
    /// starts one above it.
    /// </summary>
    static int pic;
    static int picNumber;
    /// <summary>
    /// The next round number to display. It is static, so it survives scene loads until Restart
    /// sets it back to 1.
    /// </summary>
    static int round = 1;
    static bool carddroped;
    /// <summary>
    /// Seconds from 7 to 19 that JudgeDecision waits, shared with Timer4Coroutine so the clock
    /// clears when the wait ends.
    /// </summary>
    static int judgeDelay;
    private void Start()
    {
        
        // Preloads an ad that NextRound shows on some rounds and then reloads.
        adManager.Instance.LoadAd(true);
        
    }
    void Awake()
    {
        // Unity runs Awake before Start, so the whole game set-up here happens before the ad load
        // is requested.
        pic = 0;

        cardanim.SetActive(false);
        cardanim2.SetActive(false);
        pin1.SetActive(false);
        pin2.SetActive(false);
        JudgText.SetActive(false);
        currentMeme = new int[40];
        winnerPanel.SetActive(false);
        // Range(0, 10) yields 0 to 9, so maleNames and femaleNames each need at least ten entries.
        int i = UnityEngine.Random.Range(0, 10);
        int j = UnityEngine.Random.Range(0, 10);


        name3.text = maleNames[i];
        name2.text = femaleNames[j];
        int k = UnityEngine.Random.Range(0, 10);
        // Redraws k until it differs from j, so the two computer seats with female names get
        // different array entries.
        while (j == k)
        {
            k = UnityEngine.Random.Range(0, 10);
        }
        name4.text = femaleNames[k];

        sc = FindObjectOfType<SoundController>();
        sc.BackGround();
        // Starts a new game at zero. Score key P1 belongs to seat 0, P2 to seat 1 and so on, and
        // each is mirrored in bottomBar child n, child 3.
        PlayerPrefs.SetInt("P1", 0);
        PlayerPrefs.SetInt("P2", 0);
        PlayerPrefs.SetInt("P3", 0);
        PlayerPrefs.SetInt("P4", 0);
        PlayerPrefs.SetInt("P5", 0);
        // Seat names are stored under PL2 to PL4 so that NextRound can name the final winner.
        PlayerPrefs.SetString("PL2", femaleNames[j]);
        PlayerPrefs.SetString("PL3", maleNames[i]);
        PlayerPrefs.SetString("PL4", femaleNames[k]);
        bottomBar.GetChild(0).GetChild(3).GetComponent<Text>().text = PlayerPrefs.GetInt("P1").ToString();
        bottomBar.GetChild(1).GetChild(3).GetComponent<Text>().text = PlayerPrefs.GetInt("P2").ToString(); 
        bottomBar.GetChild(2).GetChild(3).GetComponent<Text>().text = PlayerPrefs.GetInt("P3").ToString();
        bottomBar.GetChild(3).GetChild(3).GetComponent<Text>().text = PlayerPrefs.GetInt("P4").ToString();
        o = this;
        data = GetComponent<Data>();
        // The timer label is bottomBar's fifth child, after the four seat children.
        timerText = bottomBar.GetChild(4).GetComponent<Text>();
        // Shows "Round 1" on a fresh game and leaves round at 2 for the first NextRound.
        roundText.text = "Round " + round;
        round++;
        // -1 marks a seat with no answer yet; JudgeDecision fills these slots later.
        for (int idx = 0; idx < answers.Length; idx++)
        {
            answers[idx] = -1;
        }
        totalPlayers = 4; 


        // Random.Range with integers excludes the maximum, so the starting picture is 0 to 39.
        int a = UnityEngine.Random.Range(0, 40);
        print("pic number is ");
        print(a);
        pic = a;
        picNumber = pic;
        picNumber = picNumber + 1;
        print("picture number is ");
        print(pic);
        // Writes consecutive picture indexes starting at a, with 39 replaced by 0. For example, a
        // = 37 gives 37, 38, 0, 1 and so on, so slot k holds k - 2 from slot 2 onward. 39 is never
        // written, and slot 39 keeps the array's default 0.
        for (int idx = 0; idx < 39; idx++)
        {
            if (a == 39)
            {
                a = 0;
            }
            currentMeme[idx] = a;
            a = a + 1;
        }
        print("memes are");
        for (int idx = 0; idx < 40; idx++)
        {
            print(cat[currentMeme[idx]]);
        }
        // A name with "L" anywhere counts as landscape. "mood" is 0 for landscape and 1 for
        // portrait, and the matching image and holder are shown.
        if (cat[pic].Contains("L"))
        {
            print("landscape");
            print(cat[pic]);
            meme2.SetActive(true);
            PlayerPrefs.SetInt("mood", 0);
            memeImageR.sprite = Resources.Load<Sprite>(cat[pic]);
        }
        else
        {
            print("portate");
            PlayerPrefs.SetInt("mood", 1);
            print(cat[pic]);
            meme1.SetActive(true);
            memeImage.sprite = Resources.Load<Sprite>(cat[pic]);
        }

        // Stores the value in slot pic of currentMeme, not pic itself. For example, with a = 37
        // this is slot 37, which holds 35.
        PlayerPrefs.SetInt("Meme", currentMeme[pic]);
        string name = PlayerPrefs.GetString("name");
        string gender= PlayerPrefs.GetString("gender");
        // Any gender value other than "Female", including an unset one, gets the male avatar.
        if (gender == "Female")
        {
            userImage.sprite = Resources.Load<Sprite>("female_avatar");
            uicon.sprite = Resources.Load<Sprite>("female_avatar");
            userName.text = name;
            name1.text = name;
        }
        else
        {
            userImage.sprite = Resources.Load<Sprite>("male_avatar");
            uicon.sprite = Resources.Load<Sprite>("male_avatar");
            userName.text = name;
            name1.text = name;
        }
        roundobj.SetActive(true);
        // The round banner is hidden two seconds later by inactive.
        Invoke("inactive", 2f);
        content.localPosition = new Vector3();
        answersSubmitted = 0;

        AssignJudge();

        // "d" is read on every tick of TimerCoroutine as its flip count, so it is zeroed at the
        // start.
        PlayerPrefs.SetInt("d",0);
        // Both branches start the same 45-second countdown; the first-time branch only records the
        // "firsttime" flag as well.
        int firstTime = PlayerPrefs.GetInt("firsttime");
        if (firstTime != 1)
        {

            StartCoroutine("TimerCoroutine", 45);
            
            PlayerPrefs.SetInt("firsttime", 1);
        }
        else
        {
            StartCoroutine("TimerCoroutine", 45);
        }
    }

    /// <summary>
    /// Moves the judge seat through 1, 2, 3, 0 and repeats. On reaching 4 it wraps to 0 and shows
    /// the judge text. When seat 0 judges, dragging and the play panel are turned off and str5 is
    /// shown, because the local player then has no card to play.
    /// </summary>
    private void AssignJudge()
    {
        judgeNo++;
        if(judgeNo == 4)
        {
            infoText.text = "Waiting for other players ";
            JudgText.SetActive(true);
            Scrollable.canDrag = false;
            playPanel.SetActive(false);
            judgeNo = 0;
        }


        if (judgeNo == 0)
        {
            Scrollable.canDrag = false;
            playPanel.SetActive(false);
            // Sets canDrag to false once more a tenth of a second later, through
            // DeactivateStartPanel.
            Invoke("DeactivateStartPanel",0.1f);
            infoText.text = str5;
        }
        // Finds the judge seat by its child index and turns on its marker, child 1.
        judge = bottomBar.GetChild(judgeNo).gameObject;
        judge.transform.GetChild(1).gameObject.SetActive(true);

        // Only the computer seats 1 to 3 are touched here. isJudge is set to true on the judging
        // seat, and every computer seat's AIPlayer is enabled.
        for (int i = 1; i < 4; i++)
        {
            if(i == judgeNo)
            {
                bottomBar.GetChild(i).GetComponent<AIPlayer>().isJudge = true;
            }
            bottomBar.GetChild(i).GetComponent<AIPlayer>().enabled = true;
        }
    }

    void DeactivateStartPanel()
    {
        Scrollable.canDrag = false;
    }

    /// <summary>
    /// Local player's countdown; every caller passes 45. Each pass checks whether all three answers
    /// are in, then waits one second and shows the remaining time. On the last second it plays a
    /// random card from the player's hand.
    /// </summary>
    IEnumerator TimerCoroutine(int time)
    {
        int flips = 0;
        int swapShown = 0;
        int touchShown = 0;
        timerText.text = "45";

        for (int time1 = time; time1 > 0; time1--)
        {
            // The flip count is re-read from the "d" preference on every tick.
            flips = PlayerPrefs.GetInt("d");
            if (time1 == 69)
            {
                touch1.SetActive(true);
                touch2.SetActive(true);
                Scrollable.canDrag = false; touchShown = 1;

            }
            if (flips == 2 && time1 > 45)
            {
                swap.SetActive(true);
                infotext2.SetActive(true);
                PlayerPrefs.SetInt("d", 0); Scrollable.flips = 0;
                Scrollable.canDrag = false;
                swapShown = 1;
            }
            if (swapShown == 1 && time1 < 55 && time1 > 45)
            {
                swap.SetActive(false);
                infotext2.SetActive(false);
                infotext3.SetActive(true);
                swapShown = 0;
                Scrollable.canDrag = false;
            }
            if (time1 == 46)
            {
                Scrollable.canDrag = true;
            }

            // The first pass, with time1 at 45, hides infotext3.
            if (time1 == 45) { infotext3.SetActive(false); }

            if (time1 == 45 && round == 2 && touchShown==1)
            {
                infotext5.SetActive(true);
            }
            // infotext5 is hidden once the count reaches 42.
            if (time1 == 42)
            {
                infotext5.SetActive(false);
            }
            // Once below 45, the first three hints stay hidden for the rest of the countdown.
            if (time1 < 45)
            {
                infotext1.SetActive(false); infotext2.SetActive(false); infotext3.SetActive(false);
            }
            // Checked before the wait, so a round whose answers are already complete ends without
            // another second passing and with the clock cleared.
            if (answersSubmitted == totalPlayers - 1)
            {
                timerText.text = string.Empty;
                carddroped = false;
                break;

            }
            yield return wait;

            // The value is written after the wait. The clock therefore reads 45 at the start and
            // again after the first second, then 44, and the final 0 is written only in the
            // time-up branch.
            if (time1 < 46)
            {
                timerText.text = time1.ToString();
            }

            // A warning sound plays when 6 seconds are left.
            if (time1 == 6)
            {
                sc.Hit();
            }
            // The tip is hidden at 20 seconds.
            if (time1 == 20)
            {
                tip.SetActive(false);
            }
            // Time is up, so the game plays a card for the local player.
            if (time1 == 1)
            {



                timerText.text = (time1 - 1).ToString();
                // Range(0, 5) returns 0 to 4, one of the five cards. The hand's list is not in card
                // order once a card has been played, so the card's own caption is read.
                int randC = UnityEngine.Random.Range(0, 5);

                print("time up ho gia");
                // The caption number is read from the card's parent Scrollable and removed from
                // the hand list before the card is dropped.
                int cap = Player.o.captionsText[randC].GetComponentInParent<Scrollable>().myCaptionNumber;
                Player.o.listOfCaptions.Remove(cap);

                // The five branches differ only in which card image is highlighted. Each waits two
                // seconds so the highlight is visible, then records the caption through CardDrop
                // and passes the card slot to AssignCaption.
                if (randC == 0)
                {
                    timeup = true;
                    card1image.SetActive(true);
                    yield return new WaitForSeconds(2);
                    CardDrop(cap);
                    Player.o.AssignCaption(randC);
                }
                else if (randC == 1)
                {
                    timeup = true;
                    card2image.SetActive(true);
                    yield return new WaitForSeconds(2);
                    CardDrop(cap);
                    Player.o.AssignCaption(randC);
                }
                else if (randC == 2)
                {
                    timeup = true;
                    card3image.SetActive(true);
                    yield return new WaitForSeconds(2);
                    CardDrop(cap);
                    Player.o.AssignCaption(randC);
                }
                else if(randC == 3)
                {
                    timeup = true;
                    card4image.SetActive(true);
                    yield return new WaitForSeconds(2);
                    CardDrop(cap);
                    Player.o.AssignCaption(randC);
                }
                else if(randC == 4)
                {
                    timeup = true;
                    card5image.SetActive(true);
                    yield return new WaitForSeconds(2);
                    CardDrop(cap);
                    Player.o.AssignCaption(randC);

                }






            }

        }

    }

    /// <summary>
    /// Records caption num as the local player's answer in slot 0. It starts the drop animation and
    /// pins, stops the countdown and shows the caption on the two card texts. If this was the third
    /// answer, it hands the round either to the local judge panel or to JudgeDecision.
    /// </summary>
    public void CardDrop(int num)
    {
        print("card is");
        print(num);
        // Both pins appear 2.2 seconds later, after the card animation has started.
        Invoke("pin1Active", 2.2f);
        Invoke("pin2Active", 2.2f);

        if (cat[pic].Contains("L"))//Changes pin activity for landscape memes
        {
            cardanim2.SetActive(true);
        }
        else
        {
            cardanim.SetActive(true);
        }

        carddroped = true;
        // Stores the slot after pic in the "Meme" preference. At pic 39 it uses slot 39 itself,
        // because slot 40 would be past the end of the 40-element array.
        if (pic == 39)
        {
            PlayerPrefs.SetInt("Meme", currentMeme[pic]);
        }
        else
        {
            PlayerPrefs.SetInt("Meme", currentMeme[(pic + 1)]);
        }

        // StopCoroutine with a name stops coroutines started with that same name, which is how
        // TimerCoroutine is always started.
        StopCoroutine("TimerCoroutine");
        timerText.text = string.Empty;
        // Hides the card highlight left by a time-up auto-play.
        if (timeup)
        {
            card1image.SetActive(false);
            card2image.SetActive(false);
            card3image.SetActive(false);
            card4image.SetActive(false);
            card5image.SetActive(false);
            timeup = false;
        }
        // The answer is counted, remembered in listOfAnswers so other seats avoid it, and stored
        // in slot 0.
        answersSubmitted++;
        listOfAnswers.Add(num);
        answers[0] = num;

        // Captions are stored as "category:text", so every non-empty caption needs a colon. A '-'
        // splits the text into two lines separated by three line breaks; for example,
        // "x:Top-Bottom" shows as Top, a gap, then Bottom, and anything after a second '-' is
        // dropped.
        string[] temp;
        temp = data.captions[answers[0]].Split(':');
        if (temp[1].Contains("-"))
        {
            string[] pptemp = temp[1].Split('-');
            cardtest.text = pptemp[0] + "\n\n\n" + pptemp[1];
            cardtest2.text = pptemp[0] + "\n\n\n" + pptemp[1];
        }
        else
        {
            cardtest.text = temp[1];
            cardtest2.text = temp[1];
        }



        Scrollable.canDrag = false;
        // While fewer than three seats have answered, the status asks the player to wait.
        if (answersSubmitted < totalPlayers - 1)
        {
            infoText.text = str3;
        }
        else
        {
            StopCoroutine("TimerCoroutine");
            timerText.text = string.Empty;
            // When seat 0 is judge, all four slots are written into decision panel children 0 to
            // 3.
            if (judgeNo == 0)
            {
                playPanel.SetActive(false);
                infoText.text = str4;
                Scrollable.canDrag = false;
                for (int i = 0; i < 4; i++)
                {
                    string[] temp1;
                    temp1 = data.captions[answers[i]].Split(':');
                    if (temp1[1].Contains("-"))
                    {
                        string[] pptemp = temp1[1].Split('-');
                        decisionPanel.transform.GetChild(i).GetChild(0).GetComponent<Text>().text = pptemp[0] + "\n\n\n" + pptemp[1];
                    }
                    else
                    {
                        decisionPanel.transform.GetChild(i).GetChild(0).GetComponent<Text>().text = temp1[1];
                    }

                    
                    decisionPanel.transform.GetChild(i).GetChild(0).gameObject.SetActive(true);
                }
                Scrollable.canDrag = false;
            }
            else
            {
                // A computer judge decides through JudgeDecision after its delay.
                infoText.text = str2;
                StartCoroutine(JudgeDecision());
            }
        }
    }
    /// <summary>
    /// Hides only the portrait drop animation.
    /// </summary>
    public void cardainimdisable()
    {
        cardanim.SetActive(false);
    }
    /// <summary>
    /// Invoked by name from CardDrop.
    /// </summary>
    public void pin1Active()
    {
        print("pin is called");
        pin1.SetActive(true);
    }
    public void pin2Active()
    {
        print("pin is called");
        pin2.SetActive(true);
    }

    /// <summary>
    /// Computer seats 1 and 3 answer after one second. Any other seat waits 5 to 17 seconds,
    /// because the maximum of Range is excluded. Timer3Coroutine does the waiting and the pick.
    /// </summary>
    public void SubmitAnswer(int playerNo)
    {
        int randTime = UnityEngine.Random.Range(5, 18);

        if(playerNo == 1 || playerNo == 3)
        {
            StartCoroutine(Timer3Coroutine(playerNo,1));
        }
        else
        {
            StartCoroutine(Timer3Coroutine(playerNo, randTime));
        }
    }

    /// <summary>
    /// The computer judge's turn. It waits judgeDelay seconds, picks a random winning seat other
    /// than the judge and adds a point to that seat. It then fills any empty answer slot, shows the
    /// winning caption on the meme and replaces the text of the used captions in the pool.
    /// </summary>
    IEnumerator JudgeDecision()
    {
        judgeDelay = UnityEngine.Random.Range(7, 20);
        // Timer4Coroutine uses the judgeDelay set just above to know when to clear the clock.
        StartCoroutine(Timer4Coroutine(30));
        // Timer4Coroutine was started first so that its clock runs while this wait is in progress.
        yield return new WaitForSeconds(judgeDelay);

        judge.transform.GetChild(1).gameObject.SetActive(false);
        // Redraws until the winner is not the judge. For example, with judge 2 the winner is seat
        // 0, 1 or 3.
        int randWinner = UnityEngine.Random.Range(0, answers.Length);

        while (randWinner == judgeNo)
        {
            randWinner = UnityEngine.Random.Range(0, answers.Length);
        }


        // Seat n's score key is "P" followed by n + 1. For example, seat 2 uses P3 and updates
        // bottomBar child 2's label.
        if (randWinner == 0)
        {
            int score = PlayerPrefs.GetInt("P1");
            score = score + 1;
            PlayerPrefs.SetInt("P1", score);
            bottomBar.GetChild(randWinner).GetChild(3).GetComponent<Text>().text = PlayerPrefs.GetInt("P1").ToString();
        }
        else if (randWinner == 1)
        {
            int score = PlayerPrefs.GetInt("P2");
            score = score + 1;
            PlayerPrefs.SetInt("P2", score);
            bottomBar.GetChild(randWinner).GetChild(3).GetComponent<Text>().text = PlayerPrefs.GetInt("P2").ToString();
        }
        else if (randWinner == 2)
        {
            int score = PlayerPrefs.GetInt("P3");
            score = score + 1;
            PlayerPrefs.SetInt("P3", score);
            bottomBar.GetChild(randWinner).GetChild(3).GetComponent<Text>().text = PlayerPrefs.GetInt("P3").ToString();
        }
        else if (randWinner == 3)
        {
            int score = PlayerPrefs.GetInt("P4");
            score = score + 1;
            PlayerPrefs.SetInt("P4", score);
            bottomBar.GetChild(randWinner).GetChild(3).GetComponent<Text>().text = PlayerPrefs.GetInt("P4").ToString();
        }


        // Fills every slot still at -1, which includes the judge's, so answers[randWinner] always
        // points at a caption. The picture's category is its name's part before its digit.
        string category = cat[pic].Split('1', '2', '3', '4')[0];
        // Each slot still at -1 gets a random caption index; categoryMiss becomes 0 only when the
        // caption's part before ':' equals the category.
        for (int i = 0; i < 4; i++)
        {
            if (answers[i] == -1)
            {
                int randAnswer = UnityEngine.Random.Range(0,data.captions.Count);
                int categoryMiss = -1;
                string[] temp;
                temp = data.captions[randAnswer].Split(':');
                if (temp[0] == category)
                {
                    categoryMiss = 0;
                }
                int tries = 0;
                // Redraws until the caption is not already answered, is in the picture's category
                // and is not empty. The loop gives up once tries passes Count + 500; for 100
                // captions, that is on the 602nd redraw, and it keeps the last draw.
                while (listOfAnswers.Contains(randAnswer)|| categoryMiss!=0 ||  data.captions[randAnswer] == string.Empty)
                {
                    randAnswer = UnityEngine.Random.Range(0, data.captions.Count);
                    temp = data.captions[randAnswer].Split(':');
                    if (temp[0] == category)
                    {
                        categoryMiss = 0;
                    }
                    else
                    {
                        categoryMiss = -1;
                    }
                    if (tries > data.captions.Count + 500)
                    {
                        break;
                    }
                    tries++;
                }
                // After the bounded search, the only remaining requirement is a non-empty caption.
                // This loop runs until it finds one, so the pool must still hold at least one
                // non-empty caption.
                while ( data.captions[randAnswer] == string.Empty)
                {
                    randAnswer = UnityEngine.Random.Range(0, data.captions.Count);
                    temp = data.captions[randAnswer].Split(':');
                }
                // Filled-in slots are not added to listOfAnswers.
                answers[i] = randAnswer;
            }
        }
        // If seat 0 won but its caption has been emptied, the winner is redrawn from the seats
        // that are neither the judge nor 0.
        if (randWinner == 0)
        {
            if (data.captions[answers[randWinner]] == string.Empty)
            {
                randWinner = UnityEngine.Random.Range(0, answers.Length);
                while (randWinner == judgeNo || randWinner == 0)
                {
                    randWinner = UnityEngine.Random.Range(0, answers.Length);
                }
            }
            
        }
        // With a '-', the part before it becomes the top line and the part after becomes the
        // bottom line. Without one, the top line is empty and the whole text goes to the bottom.
        // Both image copies get the picture.
        if (cat[pic].Contains("L"))//Changes text for landscape memes
        {
            PlayerPrefs.SetInt("mood", 0);
            memeImage2.sprite = Resources.Load<Sprite>(cat[pic]);
            memeImagec2.sprite = Resources.Load<Sprite>(cat[pic]);
            string[] temp;
            temp = data.captions[answers[randWinner]].Split(':');
            if (temp[1].Contains("-"))
            {
                string[] pptemp = temp[1].Split('-');
                memeL1Text.text = pptemp[0];
                memeL2Text.text = pptemp[1];
                memeLc1Text.text = pptemp[0];
                memeLc2Text.text = pptemp[1];
            }
            else
            {
                memeL1Text.text = "";
                memeL2Text.text = temp[1];
                memeLc1Text.text = "";
                memeLc2Text.text = temp[1];
            }
            memePanel2.SetActive(true);
        }
        else
        {
            PlayerPrefs.SetInt("mood", 1);
            memeImage1.sprite = Resources.Load<Sprite>(cat[pic]);
            memeImagec1.sprite = Resources.Load<Sprite>(cat[pic]);
            string[] temp;
            temp = data.captions[answers[randWinner]].Split(':');
            if (temp[1].Contains("-"))
            {
                string[] pptemp = temp[1].Split('-');
                memeP1Text.text = pptemp[0];
                memeP2Text.text = pptemp[1];
                memeP1cText.text = pptemp[0];
                memeP2cText.text = pptemp[1];
            }
            else
            {
                memeP1Text.text = "";
                memeP2Text.text = temp[1];
                memeP1cText.text = "";
                memeP2cText.text = temp[1];
            }
            memePanel.SetActive(true);
        }

        int index = data.captions.IndexOf(data.captions[answers[randWinner]]);
        int rand = UnityEngine.Random.Range(0, data.captions.Count);
        int display = 0;
        
        // This runs after the winning text has been written to the meme. Each answered slot's pool
        // entry is overwritten with a copy of a different non-empty caption, so those indexes hold
        // new text in later rounds.
        while (display < 4)
        {
            // Draws again until the replacement text differs from the text being replaced and is not
            // an emptied caption.
            while (data.captions[answers[display]] == data.captions[rand] || data.captions[rand] == string.Empty)
            { rand = UnityEngine.Random.Range(0, data.captions.Count); }
            data.captions[answers[display]] = data.captions[rand];
            rand = UnityEngine.Random.Range(0, data.captions.Count);
            display++;
        }

        // The round ends here; the Next and Share buttons lead to ButtonClick.
        nextButton.SetActive(true);
        shareButton.SetActive(true);

    }


    /// <summary>
    /// The local judge's choice of seat n; Timer2Coroutine passes 1 to 3. It scores seat n, shows
    /// answers[n] on the meme, and replaces or empties the pool entries used by seats 1 to 3.
    /// </summary>
    public void BestCaption(int n)
    {
        infotext4.SetActive(false);
        // The next picture index for the "Meme" preference. Pic 39 wraps to 0, and any other pic
        // moves up by one.
        int temppic = pic;
                if (temppic == 39)
                {
                    temppic = 0;
                }
                else
                {
                    temppic++;
                }
          
        PlayerPrefs.SetInt("Meme", currentMeme[temppic]);
        // Setting check makes Timer2Coroutine leave its loop after its next one-second wait.
        check = true;
        if (timeup)
        {
            card1image.SetActive(false);
            card2image.SetActive(false);
            card3image.SetActive(false);
            card4image.SetActive(false);
            card5image.SetActive(false);
            timeup = false;
        }
        // Turns off the judge marker now that a choice is made.
        judge.transform.GetChild(1).gameObject.SetActive(false);

        // Adds a point to the chosen seat, using key "P" plus n + 1 and that seat's bottomBar
        // label.
        if (n == 0)
        {
            int score = PlayerPrefs.GetInt("P1");
            score = score + 1;
            PlayerPrefs.SetInt("P1", score);
            bottomBar.GetChild(n).GetChild(3).GetComponent<Text>().text = PlayerPrefs.GetInt("P1").ToString();
        }
        else if (n == 1)
        {
            int score = PlayerPrefs.GetInt("P2");
            score = score + 1;
            PlayerPrefs.SetInt("P2", score);
            bottomBar.GetChild(n).GetChild(3).GetComponent<Text>().text = PlayerPrefs.GetInt("P2").ToString();
        }

        else if (n == 2)
        {
            int score = PlayerPrefs.GetInt("P3");
            score = score + 1;
            PlayerPrefs.SetInt("P3", score);
            bottomBar.GetChild(n).GetChild(3).GetComponent<Text>().text = PlayerPrefs.GetInt("P3").ToString();
        }
        else if (n == 3)
        {
            int score = PlayerPrefs.GetInt("P4");
            score = score + 1;
            PlayerPrefs.SetInt("P4", score);
            bottomBar.GetChild(n).GetChild(3).GetComponent<Text>().text = PlayerPrefs.GetInt("P4").ToString();
        }
        // The decision panel closes before the meme panel is shown.
        decisionPanel.SetActive(false);

        // Same caption layout as in JudgeDecision. With a '-', the text is split into top and
        // bottom lines; without one, the whole text goes to the bottom line.
        if (cat[pic].Contains("L"))//Shows meme of only landscape images
        {
            memeImage2.sprite = Resources.Load<Sprite>(cat[pic]);
            memeImagec2.sprite = Resources.Load<Sprite>(cat[pic]);
            string[] temp;
            temp = data.captions[answers[n]].Split(':');
            if (temp[1].Contains("-"))
            {
                string[] pptemp = temp[1].Split('-');
                memeL1Text.text = pptemp[0];
                memeL2Text.text = pptemp[1];
                memeLc1Text.text = pptemp[0];
                memeLc2Text.text = pptemp[1];
            }
            else
            {
                memeL1Text.text = "";
                memeL2Text.text = temp[1];
                memeLc1Text.text = "";
                memeLc2Text.text = temp[1];
            }
            memePanel2.SetActive(true);
            nextButton.SetActive(true);
            shareButton.SetActive(true);
        }
        else
        {
            memeImage1.sprite = Resources.Load<Sprite>(cat[pic]);
            memeImagec1.sprite = Resources.Load<Sprite>(cat[pic]);
            string[] temp;
            temp = data.captions[answers[n]].Split(':');
            if (temp[1].Contains("-"))
            {
                string[] pptemp = temp[1].Split('-');
                memeP1Text.text = pptemp[0];
                memeP2Text.text = pptemp[1];
                memeP1cText.text = pptemp[0];
                memeP2cText.text = pptemp[1];
            }
            else
            {
                memeP1Text.text = "";
                memeP2Text.text = temp[1];
                memeP1cText.text = "";
                memeP2cText.text = temp[1];
            }
            memePanel.SetActive(true);
            nextButton.SetActive(true);
            shareButton.SetActive(true);
        }

        int rand = UnityEngine.Random.Range(0, data.captions.Count);
        
        // Seat 0 is skipped because it has no answer while the local player judges. Each entry for
        // seats 1 to 3 gets the text of a different random caption; no empty check is made here.
        for (int i = 1; i < 4; i++)
        {

            while (data.captions[answers[i]] == data.captions[rand])
            { rand = UnityEngine.Random.Range(0, data.captions.Count); }
            data.captions[answers[i]] = data.captions[rand];
            rand = UnityEngine.Random.Range(0, data.captions.Count);

            
        }
      
        int cardNum = PlayerPrefs.GetInt("cardnum");
        // Empties used computer captions unless the index equals the stored "cardnum". Empty
        // entries are skipped wherever captions are drawn: the hand, the answers and JudgeDecision.
        for (int i = 1; i < 4; i++)
        {
            // For indexes other than cardNum, the text copied just above is immediately replaced
            // by an empty string.
            if(answers[i] != cardNum)
            {
                data.captions[answers[i]] = string.Empty;
            }
        }
        
        nextButton.SetActive(true);
        shareButton.SetActive(true);

    }
    /// <summary>
    /// Clears the pins, animations and meme panels, and advances pic for both buttons. The button's
    /// GameObject name then decides what happens: "home" loads the home scene, "next" starts
    /// NextRound, and any other name only resets the view.
    /// </summary>
    public void ButtonClick(Button btn)
    {


        cardanim.SetActive(false);
        cardanim2.SetActive(false);
        pin1.SetActive(false);
        pin2.SetActive(false);
        // Advances to the next picture and wraps 39 to 0, matching the 39 values in currentMeme. A
        // game that starts on picture 39 goes on at 0.
        pic = pic + 1;
        if (pic >= 39)
        {
            pic = 0;
        }
        memePanel.SetActive(false);
        memePanel2.SetActive(false);//Memepanel for landscape images
        meme1.SetActive(false);
        meme2.SetActive(false);

        playPanel.SetActive(true);
        JudgText.SetActive(false);
        
        if (btn.name == "home")
        {
            SceneManager.LoadScene("home");
        }
        else if (btn.name == "next")
        {
            NextRound();
        }
    }

    /// <summary>
    /// Starts the next round on the picture ButtonClick moved to. On the turn after round 40 it
    /// shows the winner instead. Otherwise it rotates the judge, shows the picture, resets the
    /// answer bookkeeping and starts the local countdown.
    /// </summary>
    void NextRound()
    {

        cardanim.SetActive(false);
        cardanim2.SetActive(false);
        pin1.SetActive(false);
        pin2.SetActive(false);
        // picNumber runs from 1 to 40 and wraps back to 1.
        if (picNumber == 40)
        {
          picNumber = 1; 
        }
       
        // Both branches only add one to picNumber, and pic ends with the value it had.
        if(picNumber!=pic)
        {
            pic = pic + 1;
            picNumber = picNumber + 1;
            pic = pic - 1;
        } 
        else
        {
            picNumber = picNumber + 1;
            
        }
       

        
        // Shows an ad on rounds divisible by 3 and also on round 20 and round 40; for example,
        // round 6 shows one. It then loads the next ad.
        if (round % 3 == 0 || round == 20 || round== 30 || round == 40 )
        {
            adManager.Instance.ShowAd();
           adManager.Instance.LoadAd(true);

        }
        // The label shows the current round and round is then raised for the next call.
        roundText.text = "Round " + round;
        round++;
        roundobj.SetActive(true);
        Invoke("inactive", 2f);
        // When round was 41 on entry, it becomes 42 here. The labels are cleared and the winner
        // panel is shown, so 40 rounds are played.
        if (round > 41)
        {
            timerText.text = string.Empty;
            roundText.text = string.Empty;
            int[] a = new int[4];
            a[0] = PlayerPrefs.GetInt("P1");
            a[1] = PlayerPrefs.GetInt("P2");
            a[2] = PlayerPrefs.GetInt("P3");
            a[3] = PlayerPrefs.GetInt("P4");
            int max = 0;
            string winnerName=string.Empty;
           
            // max starts at 0, and the scores only ever grow from 0.
            for(int i = 0; i < 4; i++)
            {
                if (max < a[i])
                {
                    max = a[i];
                }
            }
            // Ties go to the first seat in the order 0, 1, 2, 3. With scores 5, 7, 7, 2, the
            // winner is PL2; with all zeros, it is the local player.
            if (max == a[0])
            {
                winnerName = PlayerPrefs.GetString("name");
            }
            else if (max == a[1])
            {
                winnerName = PlayerPrefs.GetString("PL2");
            }
            else if (max == a[2])
            {
                winnerName = PlayerPrefs.GetString("PL3");
            }
            else
            {
                winnerName = PlayerPrefs.GetString("PL4");
            }
            winnerText.text = "Winner is  " + winnerName;
           
          
            winnerPanel.SetActive(true);

            nextButton.SetActive(false);
            shareButton.SetActive(false);
            return;
        }
        


        // AssignJudge rotates the judge seat, which is why the checks below read judgeNo
        // afterwards.
        AssignJudge();
        int rand = UnityEngine.Random.Range(1, 3);

        // The slot at pic takes the "Meme" preference written by CardDrop, BestCaption or Awake.
        // The sprite itself is still chosen from cat[pic].
        currentMeme[pic] = PlayerPrefs.GetInt("Meme");

        PlayerPrefs.SetInt("Meme", currentMeme[pic]);
        if (cat[pic].Contains("L"))//Changes meme for only landscape images
        {
            meme2.SetActive(true);
            memeImageR.sprite = Resources.Load<Sprite>(cat[pic]);
        }
        else
        {
            meme1.SetActive(true);
            memeImage.sprite = Resources.Load<Sprite>(cat[pic]);
        }
        
       
        
        // When seat 0 is judge, only a waiting message is shown; the other branch starts the local
        // countdown.
        if (judgeNo == 0)
        {
            infoText.text = "Waiting for other players";
            Scrollable.canDrag = false;
            
        }
        else
        {
            infoText.text = str1;

            StartCoroutine("TimerCoroutine", 45);
        }

        nextButton.SetActive(false);
        shareButton.SetActive(false);
        resultText.transform.parent.gameObject.SetActive(false);
        // Dragging is turned on again here after the judge check above.
        Scrollable.canDrag = true;
        
        // Same seat loop as AssignJudge. It marks the judging computer seat and enables all three
        // AIPlayer components.
        for (int i = 1; i < 4; i++)
        {
            if (i == judgeNo)
            {
                bottomBar.GetChild(i).GetComponent<AIPlayer>().isJudge = true;
            }
            bottomBar.GetChild(i).GetComponent<AIPlayer>().enabled = true;
        }

        // Resets the count, the list and the slots to -1 so JudgeDecision and the three-answer
        // check start fresh.
        answersSubmitted = 0;
        listOfAnswers.Clear();
        for (int i = 0; i < answers.Length; i++)
        {
            answers[i] = -1;
        }
        StartCoroutine("TimerCoroutine", 45);
    }

    /// <summary>
    /// Statics outlive scene loads, so judgeNo and round are reset before reloading "game".
    /// </summary>
    public void Restart()
    {
        cardanim.SetActive(false);
        cardanim2.SetActive(false);
        pin1.SetActive(false);
        pin2.SetActive(false);
        judgeNo = 0;
        round = 1;
        SceneManager.LoadScene("game");
    }
    public void judgeWait()
    {
        infoText.text= str5;
    }
    /// <summary>
    /// Invoked by name from Timer3Coroutine 0.1 seconds after the decision panel appears, giving
    /// the local judge 30 seconds.
    /// </summary>
    public void time()
    {
        StartCoroutine(Timer2Coroutine(30));
    }
    /// <summary>
    /// Invoked two seconds after the round banner is shown.
    /// </summary>
    public void inactive()
    {
        roundobj.SetActive(false);
    }

    /// <summary>
    /// The local judge's countdown. When it runs out, it picks seat 1, 2 or 3 at random and calls
    /// BestCaption with it.
    /// </summary>
    IEnumerator Timer2Coroutine(int time)
    {
        // check is cleared at the start so that a BestCaption from an earlier round does not end
        // this countdown at once.
        check = false;
        timerText.text = time.ToString();
        for (int time2 = time; time2 > 0; time2--)
        {
            if (time2 == 43 && round==5)
            {
                infotext4.SetActive(true);
            }
            if (time2 == 38)
            {
                infotext4.SetActive(false);
            }
            yield return wait2;

            timerText.text = time2.ToString();
            // BestCaption sets check, so the countdown stops within one second of a choice.
            if (check)
            {
                break;
            }
            // A warning sound plays when 6 seconds are left.
            if (time2 == 6)
            {
                sc.Hit();
            }
            // Time is up. Range(1, 4) gives 1 to 3, never the judge's own seat 0. Seat 1
            // highlights card1image, seat 2 card3image and seat 3 card5image, then after two
            // seconds the seat is passed to BestCaption.
            if (time2 == 1)
            {
                time2 = 0;
                timerText.text = time2.ToString();
                int rand = UnityEngine.Random.Range(1, 4);

                if (rand == 1)
                {
                    timeup = true;
                    card1image.SetActive(true);
                    yield return new WaitForSeconds(2);
                    BestCaption(rand);
                }
                else if (rand == 2)
                {
                    timeup = true;
                    card3image.SetActive(true);
                    yield return new WaitForSeconds(2);
                    BestCaption(rand);
                }
                else if (rand == 3)
                {
                    timeup = true;
                    card5image.SetActive(true);
                    yield return new WaitForSeconds(2);
                    BestCaption(rand);
                }
            }
        }
    }

    /// <summary>
    /// Computer seat p answers after time one-second waits, then the round moves on once this is
    /// the third answer.
    /// </summary>
    IEnumerator Timer3Coroutine(int p,int time)
    {
        for (int time3 = time; time3 > 0; time3--)
        {
            yield return wait3;
        }
        int rand = UnityEngine.Random.Range(0, data.captions.Count);

        string[] temp;
        temp = data.captions[rand].Split(':');
        string[] catgry;
        // The category is the part of the picture name before the first '1', '2' or '3' found,
        // checked in that order, or else before '4'. For example, "ab2L" gives "ab".
        if (cat[pic].Contains("1"))
        {
            catgry = cat[pic].Split('1');
        }
        else if (cat[pic].Contains("2"))
        {
            catgry = cat[pic].Split('2');
        }
        else if (cat[pic].Contains("3"))
        {
            catgry = cat[pic].Split('3');
        }
        else
        {
            catgry = cat[pic].Split('4');
        }
        int chose;
         // chose is 1, 2 or 3. In two draws out of three, any unused caption is allowed; when
         // chose is 2, the caption must also match the picture's category.
         chose = UnityEngine.Random.Range(1, 4);
        if (chose != 2)
        {
            
            // Unused means not in the local player's hand, not already answered this round, and
            // not emptied.
            while (Player.o.listOfCaptions.Contains(rand) || listOfAnswers .Contains(rand) || data.captions[rand] == string.Empty)
            {
                rand = UnityEngine.Random.Range(0, data.captions.Count);
                temp = data.captions[rand].Split(':');
            }

        }
        else
        {
            print("in elseee");
            // An emptied caption splits to an empty category, so it cannot match a non-empty
            // picture category and is skipped here too.
            while (Player.o.listOfCaptions.Contains(rand) || listOfAnswers.Contains(rand) || catgry[0] != temp[0] )
            {
                rand = UnityEngine.Random.Range(0, data.captions.Count);
                temp = data.captions[rand].Split(':');
            }

        }

            // Recording the index in listOfAnswers keeps later seats and JudgeDecision from
            // picking it again this round.
            listOfAnswers.Add(rand);
            answers[p] = rand;

            answersSubmitted++;
        // The third answer ends the round. When seat 0 judges, decision panel children 0 to 2 show
        // the answers of seats 1 to 3, and the 30-second judge timer starts 0.1 seconds later.
        if (answersSubmitted == totalPlayers - 1)
        {
            StopCoroutine("TimerCoroutine");
            if (judgeNo == 0)
            {
                infoText.text = str4;
                Scrollable.canDrag = false;
                playPanel.SetActive(false);
                for (int i = 0; i < totalPlayers - 1; i++)
                {
                    string[] temp1;
                    temp1 = data.captions[answers[i + 1]].Split(':');
                    if (temp1[1].Contains("-"))
                    {
                        string[] pptemp = temp1[1].Split('-');
                        decisionPanel.transform.GetChild(i).GetChild(0).GetComponent<Text>().text = pptemp[0] + "\n\n\n" + pptemp[1];
                    }
                    else
                    {
                        decisionPanel.transform.GetChild(i).GetChild(0).GetComponent<Text>().text = temp1[1];
                    }
                    
                    decisionPanel.transform.GetChild(i).GetChild(0).gameObject.SetActive(true);
                }
                JudgText.SetActive(false);
                decisionPanel.SetActive(true);

                
                Invoke("time", 0.1f); 
            }
            else
            {
                // A computer judge decides through JudgeDecision.
                infoText.text = str2;
                StartCoroutine(JudgeDecision());
            }
        }
    }

    /// <summary>
    /// Shows a countdown from time and clears it when the count reaches time - judgeDelay. The
    /// clock drops to about the moment JudgeDecision finishes waiting. For example, with
    /// judgeDelay = 10 it clears at 20.
    /// </summary>
    IEnumerator Timer4Coroutine(int time)
    {
        // judgeDelay is 7 to 19, so clearAt is 11 to 23 and the 30-second count always reaches it.
        int clearAt=time - judgeDelay;
        timerText.text = time.ToString();
        for (int time4 = time; time4 > 0; time4--)
        {
            yield return wait2;

            timerText.text = time4.ToString();

            if (time4 ==clearAt)
            {
                timerText.text = string.Empty;
                break;
            }
        }
    }
    
}
