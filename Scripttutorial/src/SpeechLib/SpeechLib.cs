#pragma warning disable 1591

namespace SpeechLib
{

/// <summary>
/// TypeIdentifier with ComImport makes this an embedded interop type that is matched to the COM
/// interface by its GUID.
/// </summary>
[System.Runtime.InteropServices.TypeIdentifierAttribute()]
[System.Runtime.InteropServices.GuidAttribute("269316D8-57BD-11D2-9EEE-00C04F797396")]
[System.Runtime.InteropServices.ComImportAttribute()]
public interface ISpeechVoice {
    
    /// <summary>
    /// Speak is called through dispatch member 12; Flags defaults to SVSFDefault, which speaks
    /// synchronously.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    int Speak([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.InAttribute()] SpeechVoiceSpeakFlags Flags=SpeechVoiceSpeakFlags.SVSFDefault);
}

/// <summary>
/// Bit flags that can be OR-ed together. SVSFUnusedFlags, -512, is the bitwise complement of
/// SVSFVoiceMask, 511.
/// </summary>
[System.Runtime.InteropServices.TypeIdentifierAttribute("c866ca3a-32f7-11d2-9602-00c04f8ee628", "SpeechLib.SpeechVoiceSpeakFlags")]
public enum SpeechVoiceSpeakFlags {
    
    SVSFDefault = 0,
    
    SVSFlagsAsync = 1,
    
    SVSFPurgeBeforeSpeak = 2,
    
    SVSFIsFilename = 4,
    
    SVSFIsXML = 8,
    
    SVSFIsNotXML = 16,
    
    SVSFPersistXML = 32,
    
    SVSFNLPSpeakPunc = 64,
    
    SVSFParseSapi = 128,
    
    SVSFParseSsml = 256,
    
    SVSFParseAutodetect = 0,
    
    SVSFNLPMask = 64,
    
    SVSFParseMask = 384,
    
    SVSFVoiceMask = 511,
    
    SVSFUnusedFlags = -512,
}
}
