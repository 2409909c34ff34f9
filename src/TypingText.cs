using UnityEngine;

public class TypingText : MonoBehaviour {

	private float fSumTimeQ;

	public float fIntervalQ;
	public float fFastSpeedText;
	public float fNormalSpeedText;

	private int iTextQLen;
	public string strMessageText;
	public string strViewText;

	public bool bAnimeStart;		// if true - animation start.
	public bool bAnimeStatus;
	public bool bAnimeStatusFirstLoad = true;
	public bool bLowSpeed;
	public bool bHighSpeed;
	public bool bNormalSpeed;
	public bool bStgEnd;

	private StoryMng GC_StoryManager;

	// Use this for initialization
	void Start () {
		GC_StoryManager = GameObject.FindWithTag ("Manager").GetComponent<StoryMng> ();
		Debug.Log("GC_StoryManager: " + GC_StoryManager);
	}

	public void textshow() {
        // nothing to show
        if ( strMessageText == string.Empty) { return; }

        bAnimeStart = true;

		fSumTimeQ = fSumTimeQ + fIntervalQ;

        // while playing at high speed the next button can't be touched
        if (bHighSpeed == true) {
            GC_StoryManager.goNextBtn.GetComponent<BoxCollider>().enabled = false;
        }

        if (bAnimeStart == true && fSumTimeQ >= fIntervalQ) {
            if (strMessageText.Length > iTextQLen) {
					// "@" marks a new line; it becomes "\n" and is never shown.
					if( strMessageText.Substring(iTextQLen,1) == "@" ){
						strViewText = strViewText + "\n";
						iTextQLen++;
						GC_StoryManager.uilTextLabel.text = strViewText;
						fSumTimeQ = 0;
 	                 bAnimeStatus = true;
				}else{
						strViewText = strViewText + strMessageText.Substring(iTextQLen,1);
					iTextQLen++;
					GC_StoryManager.uilTextLabel.text = strViewText;
					fSumTimeQ = 0;
  	              bAnimeStatus = true;
				}

			}else{
                // Whole message shown: re-enable next and clear all state.
                GC_StoryManager.goNextBtn.GetComponent<BoxCollider>().enabled = true;
                strMessageText = string.Empty;
				strViewText = string.Empty;
				iTextQLen = 0;
				bAnimeStatus = false;
				bAnimeStatusFirstLoad = false;		// no need to animate any more
				bLowSpeed = false;
				bHighSpeed = false;
				bNormalSpeed = false;
				bAnimeStart = false;
			}
		}
		// Reschedules itself, so one call keeps the text playing. After the reset above, the next
		// call hits the empty check and the chain stops, so each new message needs textshow called
		// again.
		Invoke("textshow", fIntervalQ);
	}
}
