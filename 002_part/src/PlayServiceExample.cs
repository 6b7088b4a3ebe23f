using System;
using UnityEngine;

public class PlayServiceExample : MonoBehaviour {

	public void submitScore() {
		throw new NotImplementedException();
	}

	public void incrementAchievement1() {
		throw new NotImplementedException();
	}

	public void incrementAchievement2() {
		throw new NotImplementedException();
	}

	public void incrementAchievement3() {
		throw new NotImplementedException();
	}

	public void incrementAchievement4() {
		throw new NotImplementedException();
	}
}
