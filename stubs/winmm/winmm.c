/*
 * libwinmm.so - stand-in for Windows' winmm.dll (multimedia: MIDI, MCI, mixer, wave) so that
 * ALDEREX runs under Mono on Linux, where [DllImport("winmm.dll")] loads libwinmm.so from the
 * program's folder. Only the entry points ALDEREX imports are here (ALDEREX/src/Midi.cs,
 * AudioMixerHelper.cs, VariablesGlobales.cs), with the argument types the C# side declares
 * (int where it says int, pointers where it says IntPtr/ref/out; x86-64 Linux, Mono marshals
 * CharSet.Ansi and CharSet.Auto strings as 8-bit text).
 *
 * Devices it pretends to have:
 *  - one MIDI input (id 0). After midiInStart a thread reads lines of three hex bytes
 *    ("90 3C 7F") from $ALDEREX_MIDI_IN (default /tmp/alderex-midi-in; a named pipe is created
 *    there if nothing exists; a plain file is followed from its end, like tail -f) and calls the
 *    callback given to midiInOpen (CALLBACK_FUNCTION) with (handle, MIM_DATA, instance, status |
 *    data1 << 8 | data2 << 16, milliseconds since start).
 *  - MIDI output ids 0 and 1 (on Windows 0 is the GS synth, the code sends to input id + 1):
 *    every midiOutShortMsg is appended to $ALDEREX_MIDI_OUT (default /tmp/alderex-midi-out.log)
 *    as "dev N: 90 38 30".
 *  - MCI: "status <alias> level" answers the number in $ALDEREX_AUDIO_LEVEL (default
 *    /tmp/alderex-audio-level, 0-128; 0 when absent); every other command answers success.
 *  - one mixer whose lines each have one volume control (0-65535) that keeps what is set on it;
 *    waveOut keeps its volume; waveIn and PlaySound answer success.
 */
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_ERROR 1
#define MMSYSERR_BADDEVICEID 2
#define MIM_DATA 0x3C3
#define CALLBACK_TYPEMASK 0x70000
#define CALLBACK_FUNCTION 0x30000

static const char *env_or(const char *name, const char *def)
{
    const char *v = getenv(name);
    return (v && *v) ? v : def;
}

/* ---------------------------------------------------------------- MIDI input ----------------- */

/* Midi.cs: delegate void MidiInProc(int handle1, int msg, int instance, int param1, int param2) */
typedef void (*MidiInProc)(int handle, int msg, int instance, int param1, int param2);

/* Midi.cs MIDIINCAPS (CharSet.Ansi by default): 44 bytes */
typedef struct {
    short wMid;
    short wPid;
    int vDriverVersion;
    char szPname[32];
    int dwSupport;
} MIDIINCAPS;
_Static_assert(sizeof(MIDIINCAPS) == 44, "MIDIINCAPS");

#define MIDI_IN_HANDLE 0x100

static MidiInProc in_proc;
static int in_instance;
static int in_open, in_running;
static pthread_t in_thread;
static struct timespec in_t0;

int midiInGetNumDevs(void)
{
    return 1;
}

int midiInGetDevCaps(int uDeviceID, MIDIINCAPS *lpCaps, int uSize)
{
    if (uDeviceID != 0)
        return MMSYSERR_BADDEVICEID;
    if (uSize < (int)sizeof(MIDIINCAPS))
        return MMSYSERR_ERROR;
    memset(lpCaps, 0, sizeof(MIDIINCAPS));
    lpCaps->wMid = 1;
    lpCaps->wPid = 1;
    lpCaps->vDriverVersion = 0x0100;
    strncpy(lpCaps->szPname, "ALDEREX MIDI (stand-in)", sizeof(lpCaps->szPname) - 1);
    return MMSYSERR_NOERROR;
}

int midiInOpen(int *handle, int deviceId, MidiInProc proc, int instance, int flags)
{
    if (deviceId != 0)
        return MMSYSERR_BADDEVICEID;
    in_proc = ((flags & CALLBACK_TYPEMASK) == CALLBACK_FUNCTION) ? proc : NULL;
    in_instance = instance;
    in_open = 1;
    *handle = MIDI_IN_HANDLE;
    return MMSYSERR_NOERROR;
}

/* One line of up to three hex bytes, e.g. "90 3C 7F"; blank lines and '#' comments are skipped. */
static void in_line(char *line)
{
    int b[3] = {0, 0, 0}, n = 0;
    char *p = line, *end;
    if (line[strspn(line, " \t")] == '#')
        return;
    while (n < 3) {
        long v = strtol(p, &end, 16);
        if (end == p)
            break;
        b[n++] = (int)(v & 0xFF);
        p = end;
    }
    if (n == 0)
        return;
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    int ms = (int)((t.tv_sec - in_t0.tv_sec) * 1000 + (t.tv_nsec - in_t0.tv_nsec) / 1000000);
    if (in_proc)
        in_proc(MIDI_IN_HANDLE, MIM_DATA, in_instance, b[0] | (b[1] << 8) | (b[2] << 16), ms);
}

static void *in_loop(void *arg)
{
    (void)arg;
    const char *path = env_or("ALDEREX_MIDI_IN", "/tmp/alderex-midi-in");
    struct stat st;
    if (stat(path, &st) != 0)
        mkfifo(path, 0666);
    /* A pipe is opened read-write so it never reads end-of-file between writers; a plain file
       is read from its current end. */
    int fd = open(path, O_RDWR | O_NONBLOCK);
    if (fd < 0)
        fd = open(path, O_RDONLY | O_NONBLOCK);
    if (fd < 0) {
        fprintf(stderr, "winmm stand-in: cannot open %s: %s\n", path, strerror(errno));
        return NULL;
    }
    if (fstat(fd, &st) == 0 && S_ISREG(st.st_mode))
        lseek(fd, 0, SEEK_END);
    char buf[256];
    size_t len = 0;
    while (in_running) {
        struct pollfd pfd = {fd, POLLIN, 0};
        if (poll(&pfd, 1, 100) <= 0)
            continue;
        ssize_t r = read(fd, buf + len, sizeof(buf) - 1 - len);
        if (r <= 0) {
            usleep(20000);
            continue;
        }
        len += (size_t)r;
        buf[len] = 0;
        char *nl;
        while ((nl = memchr(buf, '\n', len)) != NULL) {
            *nl = 0;
            in_line(buf);
            len -= (size_t)(nl + 1 - buf);
            memmove(buf, nl + 1, len);
        }
        if (len == sizeof(buf) - 1)
            len = 0;
    }
    close(fd);
    return NULL;
}

int midiInStart(int handle)
{
    if (handle != MIDI_IN_HANDLE || !in_open)
        return 5; /* MMSYSERR_INVALHANDLE */
    if (in_running)
        return MMSYSERR_NOERROR;
    clock_gettime(CLOCK_MONOTONIC, &in_t0);
    in_running = 1;
    if (pthread_create(&in_thread, NULL, in_loop, NULL) != 0) {
        in_running = 0;
        return MMSYSERR_ERROR;
    }
    return MMSYSERR_NOERROR;
}

int midiInStop(int handle)
{
    (void)handle;
    if (in_running) {
        in_running = 0;
        pthread_join(in_thread, NULL);
    }
    return MMSYSERR_NOERROR;
}

int midiInClose(int handle)
{
    midiInStop(handle);
    in_open = 0;
    in_proc = NULL;
    return MMSYSERR_NOERROR;
}

/* ---------------------------------------------------------------- MIDI output ---------------- */

#define MIDI_OUT_HANDLE 0x200

int midiOutOpen(int *handle, int deviceID, void *proc, int instance, int flags)
{
    (void)proc; (void)instance; (void)flags;
    if (deviceID < 0 || deviceID > 1)
        return MMSYSERR_BADDEVICEID;
    *handle = MIDI_OUT_HANDLE + deviceID;
    return MMSYSERR_NOERROR;
}

int midiOutShortMsg(int handle, int message)
{
    FILE *f = fopen(env_or("ALDEREX_MIDI_OUT", "/tmp/alderex-midi-out.log"), "a");
    if (!f)
        return MMSYSERR_ERROR;
    fprintf(f, "dev %d: %02X %02X %02X\n", handle - MIDI_OUT_HANDLE,
            message & 0xFF, (message >> 8) & 0xFF, (message >> 16) & 0xFF);
    fclose(f);
    return MMSYSERR_NOERROR;
}

int midiOutClose(int handle)
{
    (void)handle;
    return MMSYSERR_NOERROR;
}

/* ---------------------------------------------------------------- MCI ------------------------ */

/* Declared as int and as long by the callers; a 64-bit return serves both. */
long mciSendString(const char *command, char *ret, int retlen, void *callback)
{
    (void)callback;
    if (ret && retlen > 0)
        ret[0] = 0;
    size_t n = command ? strlen(command) : 0;
    if (n > 13 && strncmp(command, "status ", 7) == 0 && strcmp(command + n - 6, " level") == 0) {
        double level = 0;
        FILE *f = fopen(env_or("ALDEREX_AUDIO_LEVEL", "/tmp/alderex-audio-level"), "r");
        if (f) {
            if (fscanf(f, "%lf", &level) != 1)
                level = 0;
            fclose(f);
        }
        if (ret && retlen > 0)
            snprintf(ret, (size_t)retlen, "%d", (int)level);
    }
    return 0;
}

long mciSendStringA(const char *command, char *ret, int retlen, void *callback)
{
    return mciSendString(command, ret, retlen, callback);
}

int mciGetErrorString(int errCode, const char *errMsg, int buflen)
{
    (void)errCode; (void)errMsg; (void)buflen;
    return 1;
}

/* ---------------------------------------------------------------- mixer ---------------------- */

/* AudioMixerHelper.cs structs, with its int fields (layouts as Mono lays them out on x86-64). */
typedef struct {
    int cbStruct, dwControlID, cChannels, item, cbDetails;
    void *paDetails;
} MIXERCONTROLDETAILS;
_Static_assert(sizeof(MIXERCONTROLDETAILS) == 32, "MIXERCONTROLDETAILS");

typedef struct {
    int cbStruct, dwLineID, dwControl, cControls, cbmxctrl;
    void *pamxctrl;
} MIXERLINECONTROLS;
_Static_assert(sizeof(MIXERLINECONTROLS) == 32, "MIXERLINECONTROLS");

typedef struct {
    int cbStruct, dwDestination, dwSource, dwLineID, fdwLine, dwUser, dwComponentType,
        cChannels, cConnections, cControls;
    char szShortName[16];
    char szName[64];
    int dwType, dwDeviceID, wMid, wPid, vDriverVersion;
    char szPname[32];
} MIXERLINE;
_Static_assert(sizeof(MIXERLINE) == 172, "MIXERLINE");

/* What mixerGetLineControlsA writes into pamxctrl (the code reserves 152 bytes for it). */
typedef struct {
    int cbStruct, dwControlID, dwControlType, fdwControl, cMultipleItems;
    char szShortName[16];
    char szName[64];
    int lMinimum, lMaximum;
} MIXERCONTROL;

typedef struct {
    int wMid, wPid, vDriverVersion;
    char szPname[32];
    int fdwSupport, cDestinations;
} MIXERCAPS;

#define MIXER_HANDLE 0x400
#define MIXER_GETLINECONTROLSF_ONEBYTYPE 2
#define MAX_CONTROLS 32

/* One volume control per line; its id is the line id, which is the line's component type. */
static int vol_id[MAX_CONTROLS], vol_value[MAX_CONTROLS], vol_count;
static pthread_mutex_t vol_lock = PTHREAD_MUTEX_INITIALIZER;

static int *volume_of(int id)
{
    for (int i = 0; i < vol_count; i++)
        if (vol_id[i] == id)
            return &vol_value[i];
    if (vol_count == MAX_CONTROLS)
        return NULL;
    vol_id[vol_count] = id;
    vol_value[vol_count] = 65535;
    return &vol_value[vol_count++];
}

int mixerGetNumDevs(void)
{
    return 1;
}

int mixerOpen(int *phmx, int uMxId, int dwCallback, int dwInstance, int fdwOpen)
{
    (void)dwCallback; (void)dwInstance; (void)fdwOpen;
    if (uMxId != 0)
        return MMSYSERR_BADDEVICEID;
    *phmx = MIXER_HANDLE;
    return MMSYSERR_NOERROR;
}

int mixerClose(int hmx)
{
    (void)hmx;
    return MMSYSERR_NOERROR;
}

/* AudioMixerHelper passes MIXERCAPS by value, so nothing can be returned through it. */
int mixerGetDevCapsA(int uMxId, MIXERCAPS pmxcaps, int cbmxcaps)
{
    (void)pmxcaps; (void)cbmxcaps;
    return uMxId == 0 ? MMSYSERR_NOERROR : MMSYSERR_BADDEVICEID;
}

int mixerGetID(int hmxobj, int pumxID, int fdwId)
{
    (void)hmxobj; (void)pumxID; (void)fdwId;
    return MMSYSERR_NOERROR;
}

int mixerMessage(int hmx, int uMsg, int dwParam1, int dwParam2)
{
    (void)hmx; (void)uMsg; (void)dwParam1; (void)dwParam2;
    return MMSYSERR_NOERROR;
}

int mixerGetLineInfoA(int hmxobj, MIXERLINE *pmxl, int fdwInfo)
{
    (void)hmxobj; (void)fdwInfo;
    pmxl->dwLineID = pmxl->dwComponentType;
    pmxl->cChannels = 1;
    pmxl->cControls = 1;
    return MMSYSERR_NOERROR;
}

int mixerGetLineControlsA(int hmxobj, MIXERLINECONTROLS *pmxlc, int fdwControls)
{
    (void)hmxobj;
    if ((fdwControls & 0xF) != MIXER_GETLINECONTROLSF_ONEBYTYPE || !pmxlc->pamxctrl ||
        pmxlc->cbmxctrl < (int)sizeof(MIXERCONTROL))
        return MMSYSERR_ERROR;
    MIXERCONTROL *c = pmxlc->pamxctrl;
    memset(c, 0, (size_t)pmxlc->cbmxctrl);
    c->cbStruct = pmxlc->cbmxctrl;
    c->dwControlID = pmxlc->dwLineID;
    c->dwControlType = pmxlc->dwControl;
    strcpy(c->szShortName, "Volumen");
    strcpy(c->szName, "Volumen");
    c->lMinimum = 0;
    c->lMaximum = 65535;
    return MMSYSERR_NOERROR;
}

int mixerGetControlDetailsA(int hmxobj, MIXERCONTROLDETAILS *pmxcd, int fdwDetails)
{
    (void)hmxobj; (void)fdwDetails;
    if (!pmxcd->paDetails || pmxcd->cbDetails < (int)sizeof(int))
        return MMSYSERR_ERROR;
    pthread_mutex_lock(&vol_lock);
    int *v = volume_of(pmxcd->dwControlID);
    *(int *)pmxcd->paDetails = v ? *v : 0;
    pthread_mutex_unlock(&vol_lock);
    return v ? MMSYSERR_NOERROR : MMSYSERR_ERROR;
}

int mixerSetControlDetails(int hmxobj, MIXERCONTROLDETAILS *pmxcd, int fdwDetails)
{
    (void)hmxobj; (void)fdwDetails;
    if (!pmxcd->paDetails || pmxcd->cbDetails < (int)sizeof(int))
        return MMSYSERR_ERROR;
    pthread_mutex_lock(&vol_lock);
    int *v = volume_of(pmxcd->dwControlID);
    if (v)
        *v = *(int *)pmxcd->paDetails;
    pthread_mutex_unlock(&vol_lock);
    return v ? MMSYSERR_NOERROR : MMSYSERR_ERROR;
}

/* ---------------------------------------------------------------- wave, PlaySound ------------ */

/* AudioMixerHelper.cs WAVEOUTCAPS (CharSet.Auto, 8-bit text on Mono/Linux): 52 bytes */
typedef struct {
    unsigned short wMid, wPid;
    unsigned int vDriverVersion;
    char szPname[32];
    unsigned int dwFormats;
    unsigned short wChannels, wReserved1;
    unsigned int dwSupport;
} WAVEOUTCAPS;
_Static_assert(sizeof(WAVEOUTCAPS) == 52, "WAVEOUTCAPS");

static unsigned int waveout_volume = 0xFFFFFFFFu;

unsigned int waveOutGetNumDevs(void)
{
    return 1;
}

unsigned int waveOutGetDevCaps(unsigned int hwo, WAVEOUTCAPS *pwoc, unsigned int cbwoc)
{
    if (hwo != 0)
        return MMSYSERR_BADDEVICEID;
    if (cbwoc < sizeof(WAVEOUTCAPS))
        return MMSYSERR_ERROR;
    memset(pwoc, 0, sizeof(WAVEOUTCAPS));
    strncpy(pwoc->szPname, "ALDEREX audio (stand-in)", sizeof(pwoc->szPname) - 1);
    pwoc->wChannels = 2;
    return MMSYSERR_NOERROR;
}

int waveOutGetVolume(void *hwo, unsigned int *dwVolume)
{
    (void)hwo;
    *dwVolume = waveout_volume;
    return MMSYSERR_NOERROR;
}

int waveOutSetVolume(void *hwo, unsigned int dwVolume)
{
    (void)hwo;
    waveout_volume = dwVolume;
    return MMSYSERR_NOERROR;
}

unsigned int waveInOpen(void **hWaveIn, unsigned int deviceId, void *wfx, void *dwCallBack,
                        unsigned int dwInstance, unsigned int dwFlags)
{
    (void)deviceId; (void)wfx; (void)dwCallBack; (void)dwInstance; (void)dwFlags;
    *hWaveIn = (void *)0x300;
    return MMSYSERR_NOERROR;
}

unsigned int waveInStart(void *hwi)
{
    (void)hwi;
    return MMSYSERR_NOERROR;
}

/* Win32 BOOL (4 bytes); C# declares bool, which Mono marshals as a 4-byte BOOL. */
int PlaySound(const char *pszSound, void *hmod, unsigned int fdwSound)
{
    (void)pszSound; (void)hmod; (void)fdwSound;
    return 1;
}
