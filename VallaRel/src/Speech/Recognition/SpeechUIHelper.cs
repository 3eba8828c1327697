/*
 * Makes the static SpeechUI.SendTextFeedback callable as an instance method on a helper object.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Speech.Recognition
{
	public class SpeechUIHelper
	{
		[DispId(0)]
		public bool SendTextFeedback(VallaRel.Speech.Recognition.RecognitionResult result, System.String feedback, bool isSuccessfulAction)
		{
			// This cast relies on a user-defined conversion on the VallaRel result wrapper.
			System.Speech.Recognition.RecognitionResult result_ = (System.Speech.Recognition.RecognitionResult)result;
			
			return System.Speech.Recognition.SpeechUI.SendTextFeedback(result_, feedback, isSuccessfulAction);
			
		}
} }
