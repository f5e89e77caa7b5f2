/*
 * Screen shown between days that animates a caption in four 0.6-second steps and then destroys its
 * own game object. On Start it shows one of ten quotes, chosen at random.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class nexdayloding : MonoBehaviour {
    public Text ment;
    public Text nexttday;
    public int k;
	// Use this for initialization
	void Start () {
        // The coroutine runs until its first wait before k is drawn, so the caption's first text
        // is set before the quote.
        StartCoroutine(bulss());
        
        // k is 0 to 10 and checks run top-down, so 0 and 1 share the final branch.
        k = Random.Range(0, 11);
        // Only k of 10 reaches this branch; each later branch takes one value, and the final else
        // takes 0 and 1, so it has twice the odds.
        if (k > 9)
        {
         ment.text = "서두르지 말라, 급히 먹은 밥에 체하기마련이다  \n이건희 회장, 삼성그룹";
            
        }
        else if (k > 8)
        {
          ment.text = "돈을 애인처럼 사랑하라, 사랑은 기적을 보여준다 \n이건희 회장, 삼성그룹";

        }
        else if (k > 7)
        {
          ment.text = "내가 세상을 버릴지언정, 세상은 나를 버리지 못한다 \n 조조, 삼국지";

        }
        else if (k > 6)
        {
         ment.text = "시련은 있어도 실패는 없다 \n정주영 창업주, 현대그룹";

        }
        else if (k > 5)
        {
            ment.text = "비즈니스는 최고의 예술이다 \n앤디워홀, 예술가";
        
        }
        else if (k > 4)
        {
            ment.text = "재물에 있어서는 물처럼 공평하게 하라 \n임상옥, 조선시대 거상";

        }
        else if (k > 3)
        {
          ment.text = "꿈꾸는 자만이 자유로울 수 있다 \n김범수 대표, NHN";
        }
        else if (k > 2)
        {
           ment.text = "경청 \n이건희 회장, 삼성그룹";

        }
        else if (k > 1)
        {
          ment.text = "수신제가치국평천하 \n이병철 창업주, 삼성그룹";

        }
        else
        {
         ment.text = "가슴이 아파서 이 편지는 보내지 못하겠습니다 \n영화, 러브레터";

        }
    }
	
	// Update is called once per frame
	void Update () {
	
	}
    IEnumerator bulss()
    {
        nexttday.text = "다음날";
        yield return new WaitForSeconds(0.6f);
        nexttday.text = "다음날.";
        yield return new WaitForSeconds(0.6f);
        nexttday.text = "다음날..";
        yield return new WaitForSeconds(0.6f);
        nexttday.text = "다음날...";
        yield return new WaitForSeconds(0.6f);
        // This removes the object and its children about 2.4 seconds after Start; no scene load
        // follows, so the current scene keeps running.
        Destroy(this.gameObject);
    }
}
