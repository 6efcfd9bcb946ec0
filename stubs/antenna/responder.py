#!/usr/bin/env python3
# Stand-in for the Wi-Fi antenna module: the device end of the socat pair made by antenna.sh.
# Formats come from RCLib.cs only:
#   host -> module  "&2"                                   query antennas
#                   "&3"ssid"&4"password["&5"ip"&6"gw"&7"mask]"&0"   connect
#                   "&8" erase, "&9" reset                (logged, no answer)
#   module -> host  "&1begin" ssid "\n" ssid ... "&end"   antennas (f_interpreta_info_entrante code 1)
#                   "&2begin" address "&end"              connected (code 2)
#                   "&0begin" address "&end"              not connected (code 0); sends 0.0.0.0
import os, re, sys, time

dev = sys.argv[1] if len(sys.argv) > 1 else "/tmp/antenna-dev"
redes = dict(r.split(":", 1) for r in
             os.environ.get("ANTENNA_NETWORKS", "ALDEREX_TALLER:luces,INVITADOS:").split(","))
ip_dhcp = os.environ.get("ANTENNA_IP", "10.0.0.23")
fd = os.open(dev, os.O_RDWR | os.O_NOCTTY)

def responde(texto):
    print("module ->", repr(texto), flush=True)
    os.write(fd, texto.encode("ascii"))

buf = ""
while True:
    buf += os.read(fd, 256).decode("ascii", "replace")
    while True:
        buf = buf[buf.find("&"):] if "&" in buf else ""
        if buf.startswith("&2"):
            print("host   -> '&2'", flush=True)
            buf = buf[2:]
            time.sleep(0.2)
            responde("&1begin" + "\n".join(redes) + "&end")
        elif buf[:2] in ("&8", "&9"):
            print("host   ->", repr(buf[:2]), "(erase)" if buf[:2] == "&8" else "(reset)", flush=True)
            buf = buf[2:]
        elif buf.startswith("&3") and "&0" in buf[2:]:
            fin = buf.index("&0", 2) + 2
            orden, buf = buf[:fin], buf[fin:]
            print("host   ->", repr(orden), flush=True)
            campos = dict(re.findall(r"&([3-7])(.*?)(?=&[0-7])", orden))
            time.sleep(0.5)
            if campos.get("3") in redes and redes[campos["3"]] == campos.get("4", ""):
                responde("&2begin" + campos.get("5", ip_dhcp) + "&end")
            else:
                responde("&0begin0.0.0.0&end")
        elif buf.startswith("&") and len(buf) >= 2 and buf[1] not in "3":
            buf = buf[2:]                      # unknown tag: drop it
        else:
            break                              # wait for more input
