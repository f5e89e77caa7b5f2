/*
 * Loading screen that starts a dot animation, which loads the scene named in the ch preference
 * after about 1.8 seconds. In the meantime it picks one of ten background colour and quote pairs
 * at random.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class loding : MonoBehaviour {
    public Text junjun;
    public Text ment;
    public string choice;
    public int k;
    public Image bg;
    void Start () {
        // The coroutine runs only up to its first wait, so the rest of Start sets the quote and
        // colours before any scene load.
        StartCoroutine(bulss());
        // Integer Random.Range excludes the max, so k is 0 to 10. Checks run top-down, so a branch
        // gets k only if no earlier one matched, and 0 and 1 both reach the final else.
        k = Random.Range(0, 11);
        // Only k of 10 lands here, so each single-value branch has a 1 in 11 chance, and the final
        // else has 2 in 11.
        if (k > 9)
        {
            bg.color = Color.black;
            ment.text = "무릎에서 사서 어깨에 팔아라.";
            ment.color = Color.white;
        }
        else if (k > 8)
        {
            // Color.clear is fully transparent, so whatever lies behind the image shows through
            // instead of a solid fill.
            bg.color = Color.clear;
            ment.text = "고통이 없으면 성취도 없다.\n근데 고통이 있다고 해서 성취도 있는 것은 아니다. ";
            ment.color = Color.white;

        }
        else if (k > 7)
        {
            bg.color = Color.gray;
            ment.text = "밀짚모자는 겨울에 사라.";
            ment.color = Color.white;

        }
        else if (k > 6)
        {
            bg.color = Color.yellow;
            ment.text = "1년 안에 1억 만드는 방법은 2억으로 시작하는 것이다.";
            ment.color = Color.white;

        }
        else if (k > 5)
        {
            bg.color = Color.magenta;
            ment.text = "호재는 숨기고, 악재는 퍼트려라.";
            ment.color = Color.white;

        }
        else if (k > 4)
        {
            bg.color = Color.green;
            ment.text = "돈을 원하기 때문이 아니다. 돈버는 재미와 돈이 불어나는 걸 보는 재미 때문이다.";
            ment.color = Color.white;

        }
        else if (k > 3)
        {
            bg.color = Color.gray;
            ment.text = "오늘이 무슨 요일인지도 몰라요, 날짜도 모르고요. 전 그저 수영만 해요.  \n수영선수, 마이클 펠프스";
            ment.color = Color.white;
        }
        else if (k > 2)
        {
            bg.color = Color.clear;
            ment.text = "투자는 이성적이어야 한다. 이해할 수 없으면 투자하지 말아라.";
            ment.color = Color.white;

        }
        else if (k > 1)
        {
            bg.color = Color.black;
            ment.text = "가격은 지불하는 것이고, 가치는 얻는 것이다.";
            ment.color = Color.white;

        }
        else {
            bg.color = Color.black;
            ment.text = "끝날때까지 끝난게 아니다.  \n야구 선수, 요기베라";
            ment.color = Color.white;

        }
    }
	
	// Update is called once per frame
	void Update () {
	
	}
    IEnumerator bulss()
    {
        junjun.text = ".";
        yield return new WaitForSeconds(0.6f);
        junjun.text = "..";
        yield return new WaitForSeconds(0.6f);
        junjun.text = "...";
        yield return new WaitForSeconds(0.6f);
        // ch must name a scene in the build; the menu handlers in gotoss write it just before they
        // load llod.
        Application.LoadLevel(PlayerPrefs.GetString("ch"));
    }
}
