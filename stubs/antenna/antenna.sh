#!/bin/bash
# Stand-in for the Wi-Fi antenna module that RCLightningWifiLib (RCLightningWifiLib/src/RCLib.cs)
# talks to over a serial port. socat makes a pseudo-terminal pair: the program opens
# /tmp/antenna-app as its serial port, and responder.py answers on /tmp/antenna-dev.
# Under Mono, run the program with LD_PRELOAD=/tmp/antenna-ptyfix.so (built here from ptyfix.c):
# Mono cannot open a pseudo-terminal as a serial port without it.
# Usage: stubs/antenna/antenna.sh    (Ctrl-C stops it; needs socat, python3 and cc)
# Networks it reports: ANTENNA_NETWORKS="ssid:password,..." (default in responder.py); the address
# it reports on a connect without a fixed address: ANTENNA_IP.
HERE=$(dirname "$0")
APP=${ANTENNA_APP:-/tmp/antenna-app}
DEV=${ANTENNA_DEV:-/tmp/antenna-dev}
cc -shared -fPIC -o /tmp/antenna-ptyfix.so "$HERE/ptyfix.c" -ldl || exit 1
socat -d -d pty,raw,echo=0,link="$APP" pty,raw,echo=0,link="$DEV" &
SOCAT=$!
trap 'kill $SOCAT 2>/dev/null' EXIT
for i in $(seq 50); do [ -e "$DEV" ] && [ -e "$APP" ] && break; sleep 0.1; done
python3 -u "$HERE/responder.py" "$DEV"
