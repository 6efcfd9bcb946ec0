/*
 * Wraps winmm for three jobs: listing wave-out device names, reading and setting mixer control
 * values, and driving one MCI media alias. The mixer path opens a mixer, finds a line by component
 * type, fetches one control of a given type on that line, reads or writes its single unsigned
 * value, then closes the mixer. GetVolumeControl and GetMixerControl do the lookup and the read,
 * and SetVolumeControl does the write. The public GetVolume, SetVolume and mic-volume methods wrap
 * those steps in mixerOpen and mixerClose. OpenWave keeps a wave-in handle and its format in
 * static fields. The instance members send MCI command strings that all address the alias created
 * by Open, so Open must run before Play, Pause, Stop or Close.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Drawing;

namespace ALDEREX
{
    /// <summary>
    /// Static interop helpers sit beside instance state (_command, _buffer) that only the MCI
    /// methods and the Status and Length properties touch.
    /// </summary>
    public class AudioMixerHelper
    {
        /// <summary>
        /// Sequential layout with CharSet.Auto keeps this struct's string width the same as
        /// waveOutGetDevCaps, which is also declared Auto, so szPname is read as 32 characters in
        /// the encoding the call fills.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct WAVEOUTCAPS
        {
            public ushort wMid;
            public ushort wPid;
            public uint vDriverVersion;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string szPname;
            public uint dwFormats;
            public ushort wChannels;
            public ushort wReserved1;
            public uint dwSupport;
        }

        [DllImport("winmm.dll", SetLastError = true)]
        private static extern uint waveOutGetNumDevs();

        [DllImport("winmm.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern uint waveOutGetDevCaps(uint hwo, ref WAVEOUTCAPS pwoc, uint cbwoc);

        /// <summary>
        /// Returns one name per wave-out device, indexed by device ID; with no devices the array is
        /// empty. One WAVEOUTCAPS is reused for every call, and its marshaled size is passed so the
        /// driver knows how much it may fill.
        /// </summary>
        public static string[] GetSoundDevices() {
            uint numWdevs = waveOutGetNumDevs();
            string[] devices = new string[numWdevs];

            WAVEOUTCAPS woc = new WAVEOUTCAPS();
            for (uint devId = 0; devId < numWdevs; devId++) {
                waveOutGetDevCaps(devId, ref woc, (uint)Marshal.SizeOf(woc));
                devices[devId] = woc.szPname;
            }
            return devices;
        }

        /// <summary>
        /// 0x80000000 does not fit in int, so the unchecked cast stores int.MinValue (-2147483648).
        /// OR-ing it with a device-type flag such as 0x10000000 gives the handle variant
        /// 0x90000000, which is also a negative int.
        /// </summary>
        public const int MIXER_OBJECTF_HANDLE = unchecked((int)0x80000000);
        public const int MIXER_OBJECTF_MIXER = 0x00000000;
        public const int MIXER_OBJECTF_HMIXER = (MIXER_OBJECTF_HANDLE | MIXER_OBJECTF_MIXER);
        public const int MIXER_OBJECTF_WAVEOUT = 0x10000000;
        public const int MIXER_OBJECTF_HWAVEOUT = (MIXER_OBJECTF_HANDLE | MIXER_OBJECTF_WAVEOUT);
        public const int MIXER_OBJECTF_WAVEIN = 0x20000000;
        public const int MIXER_OBJECTF_HWAVEIN = (MIXER_OBJECTF_HANDLE | MIXER_OBJECTF_WAVEIN);
        public const int MIXER_OBJECTF_MIDIOUT = 0x30000000;
        public const int MIXER_OBJECTF_HMIDIOUT = (MIXER_OBJECTF_HANDLE | MIXER_OBJECTF_MIDIOUT);
        public const int MIXER_OBJECTF_MIDIIN = 0x40000000;
        public const int MIXER_OBJECTF_HMIDIIN = (MIXER_OBJECTF_HANDLE | MIXER_OBJECTF_MIDIIN);
        public const int MIXER_OBJECTF_AUX = 0x50000000;

        /// <summary>
        /// These mixer structs use C#'s default sequential layout and Ansi string marshaling, which
        /// matches the A-suffixed mixer functions declared below.
        /// </summary>
        public struct MIXERCONTROLDETAILS
		{
			public int	cbStruct;
			public int	dwControlID;
			public int	cChannels;
			public int	item;
			public int	cbDetails;
			public System.IntPtr	paDetails;
		}
 
		public struct MIXERCONTROLDETAILS_UNSIGNED
		{
			public int dwValue;
		}
 
		public struct MIXERLINECONTROLS
		{
			public int	cbStruct;
			public int	dwLineID;
			public int	dwControl;
			public int	cControls;
			public int	cbmxctrl;
			public System.IntPtr	pamxctrl;
		}
 
		public struct MIXERLINE
		{
			public int	cbStruct;
			public int	dwDestination;
			public int	dwSource;
			public int	dwLineID;
			public int	fdwLine;
			public int	dwUser;
			public int	dwComponentType;
			public int	cChannels;
			public int	cConnections;
			public int	cControls;
			/// <summary>
			/// The name lengths 16, 64 and 32 equal MIXER_SHORT_NAME_CHARS, MIXER_LONG_NAME_CHARS
			/// and MAXPNAMELEN declared below.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=16)]
			public string	szShortName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=64)]
			public string	szName;
			public int	dwType;
			public int	dwDeviceID;
			public int	wMid;
			public int	wPid;
			public int	vDriverVersion;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
			public string	szPname;
		}
 
		public struct MIXERCONTROL
		{
			public int	cbStruct;
			public int	dwControlID;
			public int	dwControlType;
			public int	fdwControl;
			public int	cMultipleItems;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=16)]
			public string	szShortName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=64)]
			public string	szName;
			public int	lMinimum;
			public int	lMaximum;
			[MarshalAs(UnmanagedType.U4, SizeConst=64)]
			public int	reserved;
    	}
 
		public const int MIXER_GETCONTROLDETAILSF_VALUE = 0x00000000;
		public const int MIXER_SETCONTROLDETAILSF_VALUE = 0x00000000;

		public const int MIXER_GETCONTROLDETAILSF_LISTTEXT = 0x00000001;
		public const int MIXER_SETCONTROLDETAILSF_LISTTEXT = 0x00000001;

		public const int MIXER_GETCONTROLDETAILSF_QUERYMASK = 0x0000000F;
		public const int MIXER_SETCONTROLDETAILSF_QUERYMASK = 0x0000000F;

		public const int MIXER_GETLINECONTROLSF_QUERYMASK = 0x0000000F;
		public const int MIXER_GETLINECONTROLSF_ALL = 0x00000000;
		public const int MIXER_GETLINECONTROLSF_ONEBYID = 0x00000001;
		public const int MIXER_GETLINECONTROLSF_ONEBYTYPE = 0x00000002;

		public const int MIXER_GETLINEINFOF_DESTINATION = 0x00000000;
		public const int MIXER_GETLINEINFOF_SOURCE = 0x00000001;
		public const int MIXER_GETLINEINFOF_LINEID = 0x00000002;
		public const int MIXER_GETLINEINFOF_COMPONENTTYPE = 0x00000003;
		public const int MIXER_GETLINEINFOF_TARGETTYPE = 0x00000004;
		public const int MIXER_GETLINEINFOF_QUERYMASK = 0x0000000F;

		public const int CALLBACK_WINDOW = 0x00010000;

		public struct MIXERCAPS
		{
			public int	wMid;
			public int	wPid;
			public int	vDriverVersion;
			[MarshalAs(UnmanagedType.ByValTStr,	SizeConst=32)]
			public string	szPname;
			public int	fdwSupport;
			public int	cDestinations;
		}

		public const int MMSYSERR_NOERROR       = 0;                    // no error
		public const int MAXPNAMELEN			= 32;
		public const int MIXER_LONG_NAME_CHARS  = 64;
		public const int MIXER_SHORT_NAME_CHARS = 16;

		public const int MIXERLINE_COMPONENTTYPE_DST_FIRST = 0x00000000;
		public const int MIXERLINE_COMPONENTTYPE_SRC_FIRST = 0x00001000;
		public const int MICROPHONECHANEL = 0;
		public const int MIXERLINE_COMPONENTTYPE_DST_SPEAKERS = 4;
		public const int MIXERLINE_COMPONENTTYPE_SRC_MICROPHONE = 0x00001003;
		public const int MIXERLINE_COMPONENTTYPE_SRC_LINE = 0x00001002;

		public const int MIXERCONTROL_CT_CLASS_FADER = 0x50000000;
		public const int MIXERCONTROL_CT_UNITS_UNSIGNED = 0x00030000;
		/// <summary>
		/// FADER is 0x50000000 | 0x00030000 = 0x50030000, and VOLUME adds one to give 0x50030001,
		/// the control type that both volume paths ask for.
		/// </summary>
		public const int MIXERCONTROL_CONTROLTYPE_FADER = ( MIXERCONTROL_CT_CLASS_FADER | MIXERCONTROL_CT_UNITS_UNSIGNED );

		public const int MIXERCONTROL_CONTROLTYPE_VOLUME = (MIXERCONTROL_CONTROLTYPE_FADER+1);

		[DllImport("winmm.dll", CharSet = CharSet.Ansi)]
		private static extern int mixerClose (int hmx);
 
		[DllImport("winmm.dll", CharSet = CharSet.Ansi)]
		private static extern int mixerGetControlDetailsA (int hmxobj, ref MIXERCONTROLDETAILS pmxcd, int fdwDetails);
 
		[DllImport("winmm.dll", CharSet = CharSet.Ansi)]
		private static extern int mixerGetDevCapsA (int uMxId, MIXERCAPS pmxcaps, int cbmxcaps);
 
		[DllImport("winmm.dll", CharSet = CharSet.Ansi)]
		private static extern int mixerGetID (int hmxobj, int pumxID, int fdwId);
 
		[DllImport("winmm.dll", CharSet = CharSet.Ansi)]
		private static extern int mixerGetLineControlsA (int hmxobj, ref MIXERLINECONTROLS pmxlc, int fdwControls);
 
		[DllImport("winmm.dll", CharSet = CharSet.Ansi)]
		private static extern int mixerGetLineInfoA (int hmxobj, ref MIXERLINE pmxl, int fdwInfo);
 
		[DllImport("winmm.dll", CharSet = CharSet.Ansi)]
		private static extern int mixerGetNumDevs ();
 
		[DllImport("winmm.dll", CharSet = CharSet.Ansi)]
		private static extern int mixerMessage (int hmx, int uMsg, int dwParam1, int dwParam2);
 
		[DllImport("winmm.dll", CharSet = CharSet.Ansi)]
		private static extern int mixerOpen (out Int32 phmx, int uMxId, int dwCallback, int dwInstance, int fdwOpen);
 
		[DllImport("winmm.dll", CharSet = CharSet.Ansi)]
		private static extern int mixerSetControlDetails (int hmxobj, ref MIXERCONTROLDETAILS pmxcd, int fdwDetails);


		/// <summary>
		/// Finds the line whose component type is component, then the first control of type control
		/// on it, and copies that control into mxc and its current value into vCurrentVol. If the
		/// line lookup fails it returns false and vCurrentVol stays -1. Otherwise the value is read
		/// whether or not the control lookup succeeded, so only the returned flag tells whether mxc
		/// and vCurrentVol belong to the requested control.
		/// </summary>
		private static bool GetMixerControl(int hmixer,  int component, int control,out MIXERCONTROL mxc,out int vCurrentVol)
		{
			bool mixer_ok = false;

			mxc = new MIXERCONTROL();

			MIXERLINECONTROLS mxlctrl = new MIXERLINECONTROLS();
			MIXERLINE mxl = new MIXERLINE();
			MIXERCONTROLDETAILS mxcd = new MIXERCONTROLDETAILS();
			MIXERCONTROLDETAILS_UNSIGNED volDetails = new MIXERCONTROLDETAILS_UNSIGNED() ;
			
			vCurrentVol = -1;


                    // cbStruct must be set before the call so that winmm knows the size of the
                    // struct it is given.
                    mxl.cbStruct = Marshal.SizeOf(mxl);
                    mxl.dwComponentType = component;

					int mmr =  mixerGetLineInfoA(hmixer, ref mxl, MIXER_GETLINEINFOF_COMPONENTTYPE);
					if (mmr == MMSYSERR_NOERROR)
					{
						// The same 152-byte size is used for the buffer allocation, for cbmxctrl
						// and for mxc.cbStruct, so all three must change together.
						int  sizeof_MIXERCONTROL = 152;						
 						
						int  src_sizeof_MIXERCONTROL = Marshal.SizeOf(typeof(MIXERCONTROL));

						
						mxlctrl.pamxctrl = Marshal.AllocCoTaskMem(sizeof_MIXERCONTROL);
						mxlctrl.cbStruct = Marshal.SizeOf(mxlctrl);
						mxlctrl.dwLineID = mxl.dwLineID;
						mxlctrl.dwControl = control;
						// cControls = 1 with ONEBYTYPE asks for a single control, so the buffer
						// receives exactly one MIXERCONTROL.
						mxlctrl.cControls = 1;
						mxlctrl.cbmxctrl = sizeof_MIXERCONTROL;
						mxc.cbStruct = sizeof_MIXERCONTROL;
 						
						mmr = mixerGetLineControlsA(hmixer, ref mxlctrl, MIXER_GETLINECONTROLSF_ONEBYTYPE);  
						if (mmr == MMSYSERR_NOERROR)
						{
							mixer_ok= true;
							// The driver writes into unmanaged memory, so the control is copied
							// back into a managed struct here.
							mxc = (MIXERCONTROL) Marshal.PtrToStructure(mxlctrl.pamxctrl ,typeof(MIXERCONTROL));							
						}
 						
						int sizeof_MIXERCONTROLDETAILS = Marshal.SizeOf(typeof(MIXERCONTROLDETAILS));
						int src_sizeof_MIXERCONTROLDETAILS_UNSIGNED = Marshal.SizeOf(typeof(MIXERCONTROLDETAILS_UNSIGNED));
						
						mxcd.cbStruct = sizeof_MIXERCONTROLDETAILS;
						mxcd.dwControlID = mxc.dwControlID;
						mxcd.paDetails = Marshal.AllocCoTaskMem(src_sizeof_MIXERCONTROLDETAILS_UNSIGNED);  
						// One channel and item 0 ask for a single uniform value, which lands in
						// the 4-byte MIXERCONTROLDETAILS_UNSIGNED buffer at paDetails.
						mxcd.cChannels = 1; 
						mxcd.item = 0;
						mxcd.cbDetails = src_sizeof_MIXERCONTROLDETAILS_UNSIGNED; 
						mmr = mixerGetControlDetailsA(hmixer,ref mxcd, MIXER_GETCONTROLDETAILSF_VALUE);                   
						volDetails = (MIXERCONTROLDETAILS_UNSIGNED) Marshal.PtrToStructure(mxcd.paDetails, typeof(MIXERCONTROLDETAILS_UNSIGNED));
						vCurrentVol = volDetails.dwValue; 
						
						return mixer_ok;
					}
					else
					{
						return false;
					}
		}

		public struct WAVEFORMATEX
		{
			public short wFormatTag;
			public short nChannels;
			public uint nSamplesPerSec;
			public uint nAvgBytesPerSec;
			public short nBlockAlign;
			public short wBitsPerSample;
			public short cbSize;
		}

		/// <summary>
		/// WAVE_MAPPER has all bits set, which lets the system pick a suitable wave-in device
		/// instead of a fixed index.
		/// </summary>
		private const uint WAVE_MAPPER = 0xffffffff;
		private const Int16 WAVE_FORMAT_PCM = 0x0001;
		private const UInt32 WAVE_FORMAT_FLAG = 0x00010000;

		private enum WaveInOpenFlags : uint
		{
			CALLBACK_NULL = 0x00000000,
			CALLBACK_FUNCTION = 0x00030000,
			CALLBACK_EVENT = 0x00050000,
			CALLBACK_WINDOW = 0x00010000,
			CALLBACK_THREAD = 0x00020000,
			WAVE_FORMAT_QUERY = 0x00000001,
			WAVE_MAPPED = 0x00000004,
			WAVE_FORMAT_DIRECT = 0x00000008
		}

		/// <summary>
		/// hwWaveIn receives the handle that waveInOpen writes and stays IntPtr.Zero until OpenWave
		/// runs; waveInStart takes such a handle.
		/// </summary>
		public static IntPtr hwWaveIn = IntPtr.Zero;
		public static IntPtr dwCallBack = IntPtr.Zero;

		[DllImport("winmm.dll")]
		private static extern UInt32 waveInOpen(ref IntPtr hWaveIn, UInt32 deviceId, ref WAVEFORMATEX wfx, IntPtr dwCallBack, UInt32 dwInstance, UInt32 dwFlags);


		/// <summary>
		/// Holds the format passed by reference to waveInOpen. It is static, so like hwWaveIn it
		/// outlives the call.
		/// </summary>
		public static WAVEFORMATEX waveFormat;

		/// <summary>
		/// Opens the mapped wave-in device for 8-bit mono PCM at 44100 Hz. The derived fields
		/// follow from that: block align = 1 channel × 8 bits / 8 = 1 byte, and the average rate =
		/// 44100 samples × 1 byte = 44100 bytes per second.
		/// </summary>
		public static void OpenWave()
		{
			waveFormat = new WAVEFORMATEX();
			waveFormat.wFormatTag = WAVE_FORMAT_PCM;
			waveFormat.nChannels = 1;
			waveFormat.nSamplesPerSec = 44100;
			waveFormat.nAvgBytesPerSec = 44100;
			waveFormat.nBlockAlign = 1;
			waveFormat.wBitsPerSample = 8;
			waveFormat.cbSize = 0;
			
			// WAVE_FORMAT_FLAG is 0x00010000, the same bit as CALLBACK_WINDOW, so winmm takes
			// dwCallBack as the window that receives wave-in notifications.
			waveInOpen(ref hwWaveIn,WAVE_MAPPER, ref waveFormat,
							dwCallBack, 0, WAVE_FORMAT_FLAG);
		}

		/// <summary>
		/// Performs the same line lookup, control lookup and value read as GetMixerControl, with
		/// the same result rules. It is used by the speaker and microphone paths.
		/// </summary>
		private static bool GetVolumeControl(int hmixer, int componentType, int ctrlType,out MIXERCONTROL mxc,out int vCurrentVol)
		{
			MIXERLINECONTROLS mxlctrl = new MIXERLINECONTROLS();
			MIXERLINE mxl = new MIXERLINE();
			MIXERCONTROLDETAILS mxcd = new MIXERCONTROLDETAILS();
			MIXERCONTROLDETAILS_UNSIGNED volDetails = new MIXERCONTROLDETAILS_UNSIGNED() ;
			
            mxc = new MIXERCONTROL();
			vCurrentVol = -1;


                    mxl.cbStruct = Marshal.SizeOf(mxl);
                    mxl.dwComponentType =componentType;

					int mmr =  mixerGetLineInfoA(hmixer, ref mxl, MIXER_GETLINEINFOF_COMPONENTTYPE);
					if (mmr == MMSYSERR_NOERROR)
					{
						int sizeof_MIXERCONTROL = 152;						
 						
						int  src_sizeof_MIXERCONTROL = Marshal.SizeOf(typeof(MIXERCONTROL));

						
						mxlctrl.pamxctrl = Marshal.AllocCoTaskMem(sizeof_MIXERCONTROL);
						mxlctrl.cbStruct = Marshal.SizeOf(mxlctrl);
						mxlctrl.dwLineID = mxl.dwLineID;
						mxlctrl.dwControl = ctrlType;
						mxlctrl.cControls = 1;
						mxlctrl.cbmxctrl = sizeof_MIXERCONTROL;
						mxc.cbStruct = sizeof_MIXERCONTROL;
 						
						mmr = mixerGetLineControlsA(hmixer, ref mxlctrl, MIXER_GETLINECONTROLSF_ONEBYTYPE);  
						bool retVal;
						if (mmr == MMSYSERR_NOERROR)
						{
                            retVal = true;
							mxc = (MIXERCONTROL) Marshal.PtrToStructure(mxlctrl.pamxctrl ,typeof(MIXERCONTROL));							
						}
                        else
                        {
                            retVal = false;
                        }
 						
						int sizeof_MIXERCONTROLDETAILS = Marshal.SizeOf(typeof(MIXERCONTROLDETAILS));
						int src_sizeof_MIXERCONTROLDETAILS_UNSIGNED = Marshal.SizeOf(typeof(MIXERCONTROLDETAILS_UNSIGNED));
						
						mxcd.cbStruct = sizeof_MIXERCONTROLDETAILS;
						mxcd.dwControlID = mxc.dwControlID;
						mxcd.paDetails = Marshal.AllocCoTaskMem(src_sizeof_MIXERCONTROLDETAILS_UNSIGNED);  
						mxcd.cChannels = 1; 
						mxcd.item = 0;
						mxcd.cbDetails = src_sizeof_MIXERCONTROLDETAILS_UNSIGNED; 
						mmr = mixerGetControlDetailsA(hmixer,ref mxcd, MIXER_GETCONTROLDETAILSF_VALUE);                   
						volDetails = (MIXERCONTROLDETAILS_UNSIGNED) Marshal.PtrToStructure(mxcd.paDetails, typeof(MIXERCONTROLDETAILS_UNSIGNED));
						vCurrentVol = volDetails.dwValue; 
						
						return retVal;
					}
					else
					{
						return false;
					}
		}
 

		/// <summary>
		/// Writes volume as the single value of mxc's control. The value is copied into an
		/// unmanaged buffer that paDetails points to, and mixerSetControlDetails then applies it.
		/// Returns true only for MMSYSERR_NOERROR. No range check happens here, so callers clamp or
		/// scale the value first.
		/// </summary>
		private static bool SetVolumeControl(int hmixer, MIXERCONTROL mxc, int volume)
		{
			MIXERCONTROLDETAILS mxcd = new MIXERCONTROLDETAILS();
			MIXERCONTROLDETAILS_UNSIGNED volDetails = new MIXERCONTROLDETAILS_UNSIGNED() ;

			mxcd.item = 0;
			mxcd.dwControlID = mxc.dwControlID;
			mxcd.cbStruct    = Marshal.SizeOf(mxcd);
			mxcd.cbDetails   = Marshal.SizeOf(volDetails);
			mxcd.cChannels   = 1; // set all channels
			volDetails.dwValue= volume;
			mxcd.paDetails  = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(MIXERCONTROLDETAILS_UNSIGNED))); 
			Marshal.StructureToPtr(volDetails , mxcd.paDetails, false);

			int mmr = mixerSetControlDetails(hmixer,ref mxcd,MIXER_SETCONTROLDETAILSF_VALUE);                     
					if (mmr == MMSYSERR_NOERROR)
					{
						return true;
					}
					else
					{
						return false;
					}

		}

		/// <summary>
		/// Calls mixerGetDevCapsA for each mixer index from 0 to mixerGetNumDevs() - 1. Each result
		/// code goes only into a local, and the method returns nothing.
		/// </summary>
		public static void ReadMixer()
		{
			int num_mixers = mixerGetNumDevs();
			int result;
			MIXERCAPS mxcaps = new MIXERCAPS();
			for (int mixer_id=0;mixer_id<num_mixers;mixer_id++)
			{
					result = mixerGetDevCapsA(mixer_id,mxcaps,Marshal.SizeOf(mxcaps));
					    
			}
			
		}

		/// <summary>
		/// Opens mixer 0, reads the volume control of the speaker destination line, closes the
		/// mixer and returns the raw control value. It returns -1 if the speaker line is not found.
		/// </summary>
		public static int GetVolume()
		{
			int hwMixer;
			Int32 mmr = 0;
			MIXERCONTROL mxc = new MIXERCONTROL();

			mmr = mixerOpen(out hwMixer,0,0,0,0);

			int vCurrentVol;
			int dwLineType=MIXERLINE_COMPONENTTYPE_DST_SPEAKERS;
			int controlType = MIXERCONTROL_CONTROLTYPE_VOLUME;

			bool isGetControl = GetVolumeControl(hwMixer,dwLineType,controlType,out mxc,out vCurrentVol);

			mmr = mixerClose(hwMixer);

			return vCurrentVol;
			

		}
		/// <summary>
		/// Follows the same open, read and close sequence as GetVolume() but with caller-supplied
		/// types. The parameters arrive as (control, component) and are handed to GetMixerControl
		/// as (component, control).
		/// </summary>
		public static int GetVolume(int control, int component)
		{
			int hwMixer = 0;
			int vCurrentVol = -1;
			
			MIXERCONTROL mxc = new MIXERCONTROL();

			int mmr = mixerOpen(out hwMixer,0,0,0,0);
			
			bool isGetControl = GetMixerControl(hwMixer,component,control,out mxc,out vCurrentVol);

			mmr = mixerClose(hwMixer);
			return vCurrentVol;

		}

		/// <summary>
		/// Sets the speaker destination volume on mixer 0, then reads it back and throws if the
		/// driver reports a different value.
		/// </summary>
		public static void SetVolume(int vVolume)
		{
			int hwMixer;
			Int32 mmr = 0;
			MIXERCONTROL mxc = new MIXERCONTROL();

			mmr = mixerOpen(out hwMixer,0,0,0,0);
			
			//Salida por los parlantes.
			int dwLineType=MIXERLINE_COMPONENTTYPE_DST_SPEAKERS;

			int controlType = MIXERCONTROL_CONTROLTYPE_VOLUME;

			int vCurrentVol;
			
			bool isGetControl = GetVolumeControl(hwMixer,dwLineType,controlType ,out mxc,out vCurrentVol);
 			
			// Clamps the request to the control's range. For example, with a range of 0..65535, a
			// request of 70000 becomes 65535 and -5 becomes 0.
			if (vVolume > mxc.lMaximum) vVolume = mxc.lMaximum;
			if (vVolume < mxc.lMinimum) vVolume = mxc.lMinimum;
			
			bool isSetControl = SetVolumeControl(hwMixer, mxc, vVolume);

			// The read-back repeats the lookup so that vCurrentVol holds the driver's value after
			// the write, and it is compared with the clamped vVolume.
			isGetControl = GetVolumeControl(hwMixer,dwLineType,controlType ,out mxc,out vCurrentVol);
 			if (vVolume != vCurrentVol)
			{
				throw new Exception("Cannot Set Volume");
			}
 			mmr = mixerClose(hwMixer);
		}

		/// <summary>
		/// Unlike SetVolume(int), newVol goes to the control as given, with no clamping and no
		/// read-back.
		/// </summary>
		public static void SetVolume(int control, int component, int newVol)
		{
			int hwMixer = 0;
			int curVol;

			MIXERCONTROL mxc = new MIXERCONTROL();

			mixerOpen(out hwMixer,0,0,0,0);

			bool isGetControl = GetMixerControl(hwMixer,component,control,out mxc,out curVol);      
			bool isSetControl = SetVolumeControl(hwMixer,mxc,newVol);
			
			mixerClose(hwMixer);
					
		}

		/// <summary>
		/// Opens mixer 0 with CALLBACK_WINDOW and iw as the callback, so winmm posts mixer change
		/// messages to the window whose handle is iw. Returns true if the open succeeds. The handle
		/// is held only in a local.
		/// </summary>
		public static bool MonitorControl(int iw)
		{
			int lastError = -1;			
			bool mixerFounded = false;			
			int hwMixer ; 

			lastError = mixerOpen(out hwMixer,0,iw,0,CALLBACK_WINDOW);
			if (lastError == MMSYSERR_NOERROR ) mixerFounded = true;
			return mixerFounded;						
		}

		/// <summary>
		/// Returns 0 only when mixer 0 both opens and closes with MMSYSERR_NOERROR; any other
		/// outcome yields -1.
		/// </summary>
		public static int CheckMixer()
		{
			int lastError=-1;
			int result_closeMMmixer = -1;
			int result_openMMmixer;
			int hwMixer;
			result_openMMmixer =mixerOpen(out hwMixer,0,0,0,0);
			result_closeMMmixer = mixerClose(hwMixer);
			if ((result_openMMmixer == MMSYSERR_NOERROR) && (result_closeMMmixer == MMSYSERR_NOERROR))
			{
				lastError = 0;
			}
			return lastError;
		}

		/// <summary>
		/// Passes 0 in place of an opened mixer handle. Returns the found control's dwControlID, or
		/// -1 when the lookup flag is false.
		/// </summary>
		public static int GetControlID(int component, int control) 
		{
            MIXERCONTROL mixerCtrl = new MIXERCONTROL();
            int currentVol;
            bool mixerFounded = false;
            int dwControlID = -1;
            bool isGetControl =  GetMixerControl(0, component, control, out mixerCtrl, out currentVol);
			return isGetControl ? mixerCtrl.dwControlID : -1;
		}
		[DllImport("winmm.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		public static extern int mciGetErrorString(int errCode, string errMsg, int buflen);

		[DllImport("winmm.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		private static extern int mciSendString(string strCommand, string strReturn, int iReturnLength, System.IntPtr hwndCallback);
		[DllImport("winmm.dll")]
		public static extern int waveOutGetVolume(System.IntPtr hwo, out System.UInt32 dwVolume);
		
		[DllImport("winmm.dll", EntryPoint = "waveOutSetVolume")]
		public static extern int WaveOutSetVolume(System.IntPtr hwo, System.UInt32 dwVolume);
		
		[DllImport("winmm.dll", SetLastError = true)]
		public static extern bool PlaySound(
			string pszSound,IntPtr hmod ,uint fdwSound);

		[DllImport("winmm.dll", SetLastError = true)]
		public static extern UInt32 waveInStart(IntPtr hwi);

		/// <summary>
		/// _command holds the last MCI command string sent, and _buffer is the value that Status
		/// and Length format.
		/// </summary>
		public string _command;
		public byte _buffer;
		public int BUFFER_LENGTH;

		/// <summary>
		/// Opens a MP3 or WMA file and prepares for playback
		/// </summary>
		public void Open(string fileName)
		{
			// Double quotes are removed so that the name cannot end the quoted argument early; a
			// null name becomes empty text in the command. Every instance and static method here
			// addresses the same fixed alias YinYangMedia.
			string safeFileName = fileName == null ? null : fileName.Replace("\"", string.Empty);
			_command = "open \"" + safeFileName + "\" type mpegvideo alias YinYangMedia";
			mciSendString(_command, null, 0, IntPtr.Zero);
		}
		/// <summary>
		/// Closes a opened MP3 or WMA file
		/// </summary>
		public void Close()
		{
			_command = "close YinYangMedia";
			mciSendString(_command, null, 0, IntPtr.Zero);
		}
		/// <summary>
		/// Start media playback of current opened stream
		/// </summary>
		public void Play()
		{
			Play(false);
		}
		/// <summary>
		/// Plays a MP3 or WMA file via MCI
		/// </summary>
		public void Play(bool loop)
		{
			// When loop is true, " repeat" is appended, which tells MCI to restart playback when
			// it reaches the end.
			_command = "play YinYangMedia";
			if (loop)
				_command += " repeat";
			mciSendString(_command, null, 0, IntPtr.Zero);
		}
		public void Pause()
		{
			_command = "pause YinYangMedia";
			mciSendString(_command, null, 0, IntPtr.Zero);
		}
		/// <summary>
		/// Stops the currently playing playback
		/// </summary>
		public void Stop()
		{
			mciSendString("stop YinYangMedia", null, 0, IntPtr.Zero);
		}

		public void Seek(int miliseconds)
		{
		}

		public static void DisplayMediaWindow()
		{
			mciSendString("put YinYangMedia", null, 0, IntPtr.Zero);
		}

		public static void DisplayMediaWindow(Rectangle rec)
		{
            
			// Sends the rectangle as left, top, width and height. For example, a 320×240 rectangle
			// at (10, 20) gives "put YinYangMedia window at 10 20 320 240".
			mciSendString(string.Format("put YinYangMedia window at {0} {1} {2} {3}",rec.Left,rec.Top,rec.Width,rec.Height), null, 0, IntPtr.Zero);
		}

		public string Status
		{
			get
			{
				// _buffer is a single byte, so Status is its decimal text; for example, 7 gives
				// "7".
				return _buffer.ToString();
			}
		}
		public int Length
		{
			get
			{
				try
				{
					// Parses the byte's text back to a number and floors it, so "42" gives 42. The
					// catch returns 0 if parsing throws.
					double dLength = Convert.ToDouble(_buffer.ToString().Trim());
					int iLength = (int)Math.Floor(dLength);
					return iLength;
				}
				catch
				{
					return 0;
				}
			}
		}
		/// <summary>
		/// Sets the microphone source line volume to a percentage of the control's range. It first
		/// uses mixer mxid opened with MIXER_OBJECTF_WAVEIN, and if no microphone volume control is
		/// found there, it uses mixer 0. Every exception, including those thrown inside, is
		/// swallowed by the empty catch, so callers get no signal of failure; setMicVolumeNew
		/// reports failure through its return value instead.
		/// </summary>
		public static void SetMicVolume(int mxid,int percentage)
		{
			try{
                 bool mixerFound;
				 int hwmixer,newVol;

                 MIXERCONTROL mxc = new MIXERCONTROL();
				 mixerOpen(out hwmixer ,mxid,0,0,MIXER_OBJECTF_WAVEIN);
				 
				 int result;
				 int vController = MIXERCONTROL_CONTROLTYPE_VOLUME ;
				 
				mixerFound = GetVolumeControl(hwmixer,MIXERLINE_COMPONENTTYPE_SRC_MICROPHONE,vController,out mxc,out result);
				if (!mixerFound)
				{
					// error no encuentra el mixer de microfono
					mixerClose(hwmixer);
					// The retry closes the first handle before reopening on mixer 0, so only one
					// handle is open at a time.
					mixerOpen(out hwmixer,0,0,0,0);
					mixerFound = GetVolumeControl(hwmixer,MIXERLINE_COMPONENTTYPE_SRC_MICROPHONE,vController,out mxc,out result);
					if (!mixerFound) 
						throw new Exception("Error es posible que el microfono se encuentre desactivado");
				}
 				
				// The step per percent is truncated to int before the multiplication. With
				// lMinimum 0 and lMaximum 65535, (65535 - 0) / 100 = 655.35, which becomes 655,
				// and 50 percent then gives 32750.
				newVol = (int)((mxc.lMaximum - mxc.lMinimum)/ 100.00F) * percentage ;
 
				mixerFound = SetVolumeControl(hwmixer,mxc,newVol) ;
				if (!mixerFound) throw new Exception("Error es posible que el microfono se encuentre desactivado");

				mixerClose(hwmixer);
			   }
 
			catch 
			{
			}
		}


        /// <summary>
        /// Opens mixer mxid and sets the volume to percentage (0-100). It returns false on any
        /// failure and closes the handle on each exit path after the open.
        /// </summary>
        public static bool setMicVolumeNew(int mxid, int percentage)
		{
                    bool mixerFound;
				 int hwmixer,newVol;
                
                 MIXERCONTROL mxc = new MIXERCONTROL();
			
				 // A nonzero result from mixerOpen means no handle was obtained, so the method
				 // returns without closing anything.
				 int stat = mixerOpen(out hwmixer,mxid,0,0,MIXER_OBJECTF_WAVEIN);				

				 if (stat != 0)
                 {
                     return false;
                 }
				 else
                 {
                     int result;
                     int vController = MIXERCONTROL_CONTROLTYPE_VOLUME;
                     int lineType = (7);
                     mixerFound = GetVolumeControl(hwmixer, lineType, vController, out mxc, out result);
                     if (!mixerFound)
                     {
                         // error no encuentra el mixer de microfono
                         mixerClose(hwmixer);
                         return false;
                     }

                     // Uses the same scaling as SetMicVolume: a range of 0..1000 gives 10 per
                     // percent, so 25 percent becomes 250.
                     newVol = (int)((mxc.lMaximum - mxc.lMinimum) / 100.00F) * percentage;

                     mixerFound = SetVolumeControl(hwmixer, mxc, newVol);
                     if (!mixerFound)
                     {
                         mixerClose(hwmixer);
                         return false;
                     }
                     mixerClose(hwmixer);
                     return true;


                 }
		}



    }
}
