/*
 * On mouse release, acts on the button chosen in select_Button: play loads LevelPage, about loads
 * AboutPage, quit loads ExitPage, and moreapps opens the URL from CID_PID_DefaultData.moreApps().
 */
using UnityEngine;

public class HomePage_ButtonClick : MonoBehaviour {

   public enum myEnum{quit,moreapps,about,play} 
   public myEnum select_Button;

	void OnMouseUp () {
	       
		if(select_Button == myEnum.play)
		{ 
		  Application.LoadLevel("LevelPage");
		}
		else if(select_Button == myEnum.moreapps)
		{
		  Application.OpenURL(CID_PID_DefaultData.moreApps());		
		}
		else if(select_Button == myEnum.about)
		{
		  Application.LoadLevel("AboutPage");	
		}
		else if(select_Button == myEnum.quit)
		{
		  Application.LoadLevel("ExitPage");	
		}
		
	}
}
