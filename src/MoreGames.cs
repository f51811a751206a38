/*
 * Opens the account's developer page in the store, and Awake first turns spaces into plus signs
 * for the query.
 */
using UnityEngine;

public class MoreGames : MonoBehaviour {
	[Header ("ACCOUNT NAME")]
	public string account;

	private void Awake(){
		account = account.Replace(" ", "+");
	}
	public void MoreGames_Show(){
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=" + account);
	}

}
