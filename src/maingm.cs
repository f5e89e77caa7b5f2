/*
 * Main-menu logic that seeds the starting money and a zero best return on the first run, then
 * redraws money, rank tier and best return from preferences every frame. Other handlers open a
 * feedback email, reset money when it is low, and quit the app.
 */
using UnityEngine;
using UnityEngine.UI;
public class maingm : MonoBehaviour
{
    public Text moneytext;
    public Text lyoukiroktext;
    public Text sinbuntext;
    public Text pasan;
    void Start()
    {
        if (!PlayerPrefs.HasKey("money"))
        {
            PlayerPrefs.SetInt("money", 100000);
        }
        if (!PlayerPrefs.HasKey("kiroylul"))
        {
            PlayerPrefs.SetFloat("kiroylul", 0);

        }
    }

    // Update is called once per frame
    void Update()
    {
        moneytext.text = "자산 : " + PlayerPrefs.GetInt("money")+"원";
        // These thresholds match the stage unlocks in gotoss: above 3000000 gives the top rank and
        // above 1000000 the middle one, while exactly 1000000 stays in the lowest rank.
        if (PlayerPrefs.GetInt("money") > 3000000)
        {
            sinbuntext.text = "신분 : 슈퍼개미";
        }
        else if (PlayerPrefs.GetInt("money") > 1000000)
        {
            sinbuntext.text = "신분 : 불개미투자자";
        }
        else
        {
            sinbuntext.text = "신분 : 개미투자자";
        }
        lyoukiroktext.text = "최고수익률:" + PlayerPrefs.GetFloat("kiroylul")+ "%";
        
    }
   
    public void maiilto()
    {
        Application.OpenURL("mailto:feedback@studio.example?subject=찌라시를 만들어 보내주세요&body=예를들어, 낵슨의 이중장부가 발견되 주식의 하락이 예상됩니다.");
    }
    public void pasann()
    {
        // Money of 49999 or less is reset to the 100000 starting amount; 50000 or more only shows
        // a message.
        if (PlayerPrefs.GetInt("money") >= 50000)
        {
            pasan.text = "자산이 5만원 이상입니다.";
        }
        else if (PlayerPrefs.GetInt("money") < 50000)
        {
            pasan.text = "파산신청이 완료되었습니다.";
            PlayerPrefs.SetInt("money", 100000);
        }
    }
    public void gamejongryo()
    {
        Application.Quit();
    }
}
