#!/bin/bash
# Starts the program (or another command) with the alert unit's stand-in in place of the device.
# Usage: bash stubs/start.sh [--no-unit] [stand-in options...] [-- command args...]
#   Stand-in options go to stubs/unit_standin.py (--log defaults to stubs/obj/unit.log).
#   --no-unit starts no stand-in (callers start their own); the rest is set up the same.
#   The default command is the program: mono src/bin/Debug/net48/ZenviNor.exe (built if missing).
# The command runs in a private mount namespace where the machine's own serial ports
# (/dev/ttyS*, /dev/ttyUSB*, /dev/ttyACM*) are covered by /dev/null, with LD_PRELOAD set to the
# modem-line shim (stubs/modemshim.c) so Mono's SerialPort can open the stand-in's pty.
set -u
cd "$(dirname "$0")/.." || exit 1
root=$(pwd)

mkdir -p stubs/obj
if [ ! -f stubs/obj/modemshim.so ] || [ stubs/modemshim.c -nt stubs/obj/modemshim.so ]; then
    gcc -shared -fPIC -O2 -o stubs/obj/modemshim.so stubs/modemshim.c -ldl || exit 1
fi

if [ -z "${UNIT_STANDIN_NS:-}" ]; then
    export UNIT_STANDIN_NS=1
    exec unshare -m --propagation private bash "$root/stubs/start.sh" "$@"
fi

unit=1
have_log=0
opts=()
cmd=()
while [ $# -gt 0 ]; do
    case "$1" in
        --no-unit) unit=0 ;;
        --) shift; cmd=("$@"); break ;;
        --log|--log=*) opts+=("$1"); have_log=1 ;;
        *) opts+=("$1") ;;
    esac
    shift
done
[ $have_log = 0 ] && opts+=(--log stubs/obj/unit.log)

# Hide the machine's own serial ports; links into /dev/pts are stand-ins and stay visible.
for dev in /dev/ttyS* /dev/ttyUSB* /dev/ttyACM*; do
    [ -e "$dev" ] || continue
    if [ -L "$dev" ]; then
        case "$(readlink "$dev")" in /dev/pts/*) continue ;; esac
    fi
    mount --bind /dev/null "$dev" || exit 1
done

unit_pid=
stop_unit() {
    if [ -n "$unit_pid" ]; then
        kill "$unit_pid" 2>/dev/null
        wait "$unit_pid" 2>/dev/null
    fi
}
trap stop_unit EXIT

if [ $unit = 1 ]; then
    coproc UNIT { exec python3 stubs/unit_standin.py "${opts[@]}"; }
    unit_pid=$UNIT_PID
    line=
    read -r -t 10 line <&"${UNIT[0]}"
    case "$line" in
        READY\ *) ;;
        *) echo "start.sh: the stand-in did not get ready" >&2; exit 1 ;;
    esac
fi

if [ ${#cmd[@]} = 0 ]; then
    if [ ! -f src/bin/Debug/net48/ZenviNor.exe ]; then
        dotnet build src/ZenviNor.csproj -c Debug -v q || exit 1
    fi
    cmd=(mono src/bin/Debug/net48/ZenviNor.exe)
fi
export LD_PRELOAD="$root/stubs/obj/modemshim.so"
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
    cmd=(xvfb-run -a "${cmd[@]}")
fi

# The command runs in its own process group, so that a stop signal to this script reaches all of
# it; its exit code is this script's.
exec 3<&0
setsid -w "${cmd[@]}" <&3 3<&- &
cmd_pid=$!
trap 'kill -TERM -- -"$cmd_pid" 2>/dev/null' TERM INT HUP
wait "$cmd_pid"
rc=$?
while kill -0 "$cmd_pid" 2>/dev/null; do
    wait "$cmd_pid"
    rc=$?
done
exit $rc
