#!/usr/bin/env bash
# Starts the meter's stand-in behind socat, so that the program sees it as a serial port, after
# building (with gcc) the stand-in and the serial shim (libptyshim.so) where they are missing.
#   start-device.sh [PORT] [stand-in options]    PORT defaults to /dev/ttyUSB0; the options are
#                                                those at the top of expom-device.c
#   start-device.sh --build                      builds only
# The program must run with LD_PRELOAD=<this folder>/build/libptyshim.so to open the port.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/build"
if [ ! "$here/build/expom-device" -nt "$here/expom-device.c" ]; then
  gcc -O2 -o "$here/build/expom-device" "$here/expom-device.c"
fi
if [ ! "$here/build/libptyshim.so" -nt "$here/ptyshim.c" ]; then
  gcc -O2 -shared -fPIC -o "$here/build/libptyshim.so" "$here/ptyshim.c" -ldl
fi
[ "${1:-}" = "--build" ] && exit 0

port=${1:-/dev/ttyUSB0}
shift || true
command="$here/build/expom-device"
[ $# -eq 0 ] || command="$command $*"
cd "$here"
exec socat "pty,raw,echo=0,link=$port" "EXEC:$command"
