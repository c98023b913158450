/*
 * Exercises the send-position tab end to end. Each test starts the simulated phone with a callback
 * that edits its device JSON, such as granted permissions, a preset contact pick, location or mail
 * availability. It then taps through the recipients and texts and asserts on the SMS and mail
 * intents written to Output. Recipients and own texts are stored, so a later Start shows what an
 * earlier run left behind.
 */
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NotfallApp.Tests
{
	public class SendPositionTests : PhoneTest
	{
		/// <summary>
		/// Expected position block appended to every message: degrees, minutes and seconds, the
		/// decimal pair and a map link. The location command 48.1374321 11.5754987 shows up here as
		/// 48.13743 and 11.5755, rounded to five places with trailing zeros dropped.
		/// </summary>
		const string Position = "Mein Standort: 48° 8' 14'' N, 11° 34' 31'' O (48.13743, 11.5755)\nhttp://maps.google.com/maps?q=48.13743,11.5755";

		[Fact]
		public void SendsTheChosenTextWithThePositionToTheTickedRecipientsOnly ()
		{
			// Location granted earlier: the fused updates MainActivity requests reach the page.
			Start (d => ((JArray)d ["permissions"] ["granted"]).Add ("android.permission.ACCESS_FINE_LOCATION"));
			var screen = Do ("tab 3");
			// Before any location command the page shows the device's configured start position.
			Assert.Contains ("Mein Standort: 50° 56' 28'' N, 6° 57' 29'' O (50.9413, 6.9583)", screen);

			// The first tap asks for the contacts permission (granted), the next ones open the picker.
			Do ("tap + Empfänger hinzufügen");
			Assert.Contains ("!! Kontakt auswählen", Do ("tap + Empfänger hinzufügen"));
			// answer picks the numbered contact in the picker. Each added recipient gets a ticked
			// SMS box and an unticked mail box.
			Do ("answer 1");
			Do ("tap + Empfänger hinzufügen");
			screen = Do ("answer 2");
			Assert.Contains ("Anna Beispiel\n  [2] [☑]\n  [3] [☐]\n  Bernd Muster\n  [4] [☑]\n  [5] [☐]", screen);

			Do ("tap 2");   // Anna: no SMS
			Do ("tap 3");   // Anna: mail
			// This location replaces the start position, so the sent text carries the coordinates
			// of Position.
			Do ("location 48.1374321 11.5754987");
			Do ("tap Bitte hole mich");
			Assert.Contains ("(48.13743, 11.5755)", Do ("tap Nachricht jetzt senden"));

			var text = "Bitte hole mich so schnell es geht ab.\n" + Position;
			Assert.Contains ("INTENT android.intent.action.SENDTO smsto:+49 221 987654 {sms_body=" + text + "}", Output);
			Assert.Contains ("{android.intent.extra.EMAIL=[anna@example.org], android.intent.extra.SUBJECT=Notfall, android.intent.extra.TEXT=" + text + "}", Output);
			// The pattern also matches SENDTO, so two matches mean exactly one SMS intent and one
			// mail intent.
			Assert.Equal (2, Regex.Matches (Output, "INTENT android.intent.action.SEND").Count);
		}

		[Fact]
		public void KeepsRecipientsAndOwnTextsAcrossRestartsUntilTheyAreDeleted ()
		{
			System.Action<JObject> device = d => {
				// pickContact makes the picker return contact 3 directly, and the pre-granted
				// permission skips the request, so a single tap adds the recipient.
				d ["pickContact"] = "3";
				((JArray)d ["permissions"] ["granted"]).Add ("android.permission.READ_CONTACTS");
			};
			Start (device);
			Do ("tab 3");
			Do ("tap + Empfänger hinzufügen");
			Do ("tap Eigene Texte");
			Do ("type 9 Bin am Bahnhof");
			Do ("tap Text hinzufügen");
			// quit ends the app, and the next Start must still show the stored recipient and own
			// text.
			Do ("quit");

			Start (device);
			var screen = Do ("tab 3");
			Assert.Contains ("Clara Probe", screen);
			// Standard texts and own texts are listed separately, and the delete button is hidden
			// until delete mode.
			Assert.Contains ("[○ Bitte hole mich", screen);
			Assert.DoesNotContain ("Bin am Bahnhof", screen);
			screen = Do ("tap Eigene Texte");
			Assert.Contains ("[○ Bin am Bahnhof]", screen);
			Assert.DoesNotContain ("Bitte hole mich", screen);
			Assert.DoesNotContain ("Ausgewählte Texte löschen", screen);

			// Tapping Texte löschen enters delete mode, where tapping a text marks it for removal.
			Assert.Contains ("[Ausgewählte Texte löschen]", Do ("tap Texte löschen"));
			Do ("tap Bin am Bahnhof");
			Do ("tap Ausgewählte Texte löschen");
			// Empfänger löschen likewise switches the recipients into a selection mode; tap 2
			// marks the only recipient.
			Assert.Contains ("_Ausgewählte Empfänger löschen_", Do ("tap Empfänger löschen"));
			Do ("tap 2");
			Assert.Contains ("_+ Empfänger hinzufügen_", Do ("tap Ausgewählte Empfänger löschen"));
			Do ("quit");

			Start (device);
			Do ("tab 3");
			screen = Do ("tap Eigene Texte");
			// After the third start both deletions are still in effect.
			Assert.DoesNotContain ("Clara Probe", screen);
			Assert.DoesNotContain ("Bin am Bahnhof", screen);
		}

		[Fact]
		public void AsksForATextAndForConsentWithoutAPositionAndSendsOnlyTheOneSelectedText ()
		{
			Start (d => {
				d ["location"] ["enabled"] = false;
				d ["pickContact"] = "1";
				((JArray)d ["permissions"] ["granted"]).Add ("android.permission.READ_CONTACTS");
			});
			Do ("tab 3");
			Do ("tap + Empfänger hinzufügen");
			// Sending before any text is chosen only shows a hint.
			Assert.Contains ("!! Hinweis: Es muss vorher ein Text ausgewählt werden.", Do ("tap Nachricht jetzt senden"));
			Do ("no");

			Do ("tap Bitte hole mich");
			var screen = Do ("tap Ich kann mich nicht orientieren");
			Assert.Contains ("[● Ich kann mich nicht orientieren", screen);
			// Choosing a second standard text replaces the first, so exactly one ● remains.
			Assert.Single (Regex.Matches (screen, "●"));
			Do ("tap Eigene Texte");
			Do ("type 9 Bin am Bahnhof");
			Do ("tap Text hinzufügen");
			Assert.Contains ("[● Bin am Bahnhof]", Do ("tap Bin am Bahnhof"));
			// The selection spans both lists, so choosing an own text clears the standard one.
			Assert.DoesNotContain ("●", Do ("tap Standard-Texte"));

			Assert.Contains ("!! Hinweis: Ihre Position konnte nicht bestimmt werden.", Do ("tap Nachricht jetzt senden"));
			// Without a position, sending asks for consent: no sends nothing, and yes sends the
			// text alone followed by a newline.
			Do ("no");
			Assert.DoesNotContain ("INTENT android.intent.action.SENDTO", Output);
			Do ("tap Nachricht jetzt senden");
			Do ("yes");
			Assert.Contains ("INTENT android.intent.action.SENDTO smsto:+49 170 1234567 {sms_body=Bin am Bahnhof\n}", Output);
			Assert.DoesNotContain ("INTENT android.intent.action.SEND -", Output);
		}

		[Fact]
		public void WithoutAMailAppTheSmsIsStillSent ()
		{
			Start (d => {
				// With no mail app the send shows an error, and confirming it still sends the SMS.
				d ["apps"] ["mail"] = false;
				d ["pickContact"] = "1";
				((JArray)d ["permissions"] ["granted"]).Add ("android.permission.READ_CONTACTS");
				((JArray)d ["permissions"] ["granted"]).Add ("android.permission.ACCESS_FINE_LOCATION");
			});
			Do ("tab 3");
			Do ("tap + Empfänger hinzufügen");
			Do ("tap Bitte hole mich");
			Assert.Contains ("!! Error: Es können keine Mails versendet werden", Do ("tap Nachricht jetzt senden"));
			Do ("yes");
			Assert.Contains ("INTENT android.intent.action.SENDTO smsto:+49 170 1234567 {sms_body=Bitte hole mich", Output);
		}

		[Fact]
		public void ADeniedContactsPermissionAddsNoRecipient ()
		{
			// Every permission request is denied, so the add tap only shows a toast.
			Start (d => d ["permissions"] ["answer"] = "deny");
			Do ("tab 3");
			var screen = Do ("tap + Empfänger hinzufügen");
			Assert.Contains ("TOAST Der Zugriff auf die Kontakte wurde verweigert.", Output);
			Assert.DoesNotContain ("[☑]", screen);
			Assert.DoesNotContain ("Anna Beispiel", screen);
		}
	}
}
