#!/usr/bin/env bash
# Starts the program with the stand-in printer: two socat pty pairs stand for the RS-232 line
# and the USB device node; the stand-in serves their far ends and logs what it receives.
# Options (--near-end --paper-end --cover-open --presenter-paper) go to the stand-in.
set -eu
cd "$(dirname "$0")"
dotnet build printer_test.slnx -v q -nologo >&2
gcc -shared -fPIC -O2 -o stubs/ptyshim.so stubs/ptyshim.c -ldl
run=$(mktemp -d /tmp/printer_test.XXXXXX)
trap 'kill $(jobs -p) 2>/dev/null; wait 2>/dev/null; rm -rf "$run"' EXIT
socat pty,raw,echo=0,link="$run/serial" pty,raw,echo=0,link="$run/serial-printer" &
socat pty,raw,echo=0,link="$run/usb" pty,raw,echo=0,link="$run/usb-printer" &
while [ ! -e "$run/serial-printer" ] || [ ! -e "$run/usb-printer" ]; do sleep 0.1; done
mono stubs/PrinterStandIn/bin/Debug/net48/PrinterStandIn.exe "$@" "$run/serial-printer" "$run/usb-printer" &
echo "RS-232 port to type into File > Open > Rs232 Com port: $run/serial"
echo "USB device (File > Open > Usb port): $run/usb"
LD_PRELOAD="$PWD/stubs/ptyshim.so" USBLP_DEVICES="$run/usb" MONO_IOMAP=all mono src/bin/Debug/net48/printer_test.exe
