// The game's scenes, one builder a name that the scripts load: the objects that each scene's scripts find by name,
// compare by tag or are handed in their fields. Art is left blank.
using UnityEngine;

public static class Scenes
{
	public static void Register()
	{
		Engine.scenes["MenuScene"] = MenuScene;
	}

	static void MenuScene()
	{
		Build.Camera(new Vector3(0f, 0f, -10f));
		foreach (string tag in new[] { "playButton", "settingButton", "achievement", "exitButton", "rating", "rate", "later" })
			Build.Button(tag);
		Build.Button("fbInvite", "fbInvitez");
		Build.Button("moregames", "moreGamesTextButton");
		Build.Script<menuManager>(Build.Obj("Menu Manager", new Vector3(0f, 0f, 0f)));
	}
}
