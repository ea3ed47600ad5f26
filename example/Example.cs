/*
 * Drives the game's components through the stub engine. It builds objects, sends lifecycle and
 * collision messages by hand, and logs the resulting fields after each step. The blocks run one
 * after another and share only static state such as Screen and Time.
 */
#:project ../src/Game.csproj
using UnityEngine;

GameObject master = new GameObject("GameMaster");
master.AddComponent<GameMaster>().healthR.width = 100;

GameObject player = new GameObject("Player");
playerhealth health = player.AddComponent<playerhealth>();
// Nothing here starts components on its own, so Start is sent explicitly before any collision.
player.SendMessage("Start");
foreach (string tag in new[] { "bullet", "wall", "enemyrocket" })
{
	player.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject(tag) { tag = tag } });
	Debug.Log(tag + ": health " + master.GetComponent<GameMaster>().healthR.width + ", PlayerHealth " + health.PlayerHealth + ", blood " + health.blood);
}
Screen.width = 1920;
Screen.height = 1080;
player.SendMessage("OnGUI");
Debug.Log("GUI scale " + GUI.matrix.lossyScale.x + " x " + GUI.matrix.lossyScale.y);

foreach (bool sound in new[] { true, false })
{
	Sounds.sound = sound;
	GameObject missile = new GameObject("Missile");
	AudioSource audio = missile.AddComponent<AudioSource>();
	missile.AddComponent<MissleHit>();
	missile.SendMessage("Start");
	Debug.Log("sound " + sound + ": missile muted " + audio.mute);
}

GameObject shell = new GameObject("Shell");
shell.AddComponent<tankBulletDestroy>();
// Each pass sends Update and then advances the clock by 0.5 s. The loop ends once Find no longer
// sees the shell, or at 10 s.
while (GameObject.Find("Shell") != null && Time.time < 10)
{
	shell.SendMessage("Update");
	Time.time += 0.5f;
}
Debug.Log("shell gone at " + Time.time + " s");
