#!/bin/bash
# Starts the BMS board stand-in (stubs/BmsBoard) on a socat pseudo-terminal pair and then the program.
# The program sees the pty as the serial port /dev/ttyS9 (a name Mono's SerialPort.GetPortNames lists)
# and runs with the ptyshim LD_PRELOAD library (a pty refuses the DTR/RTS ioctls Mono's Open makes).
#
#   ./run.sh [--board-only] [--packs N] [--port /dev/ttySn] [--no-build] [-v]
#
#   --board-only  start socat and the stand-in only; stay in the foreground until Ctrl-C / SIGTERM
#   --packs N     packs at addresses 1..N (default 3, env BMS_PACKS)
#   --port P      program-side port name (default /dev/ttyS9, env BMS_PORT; needs root to create in /dev)
#   --no-build    do not run dotnet build
#   -v            the stand-in logs every frame
#   BMS_LANG      the program's system language (default zh_CN.UTF-8; en_US.UTF-8 for English with "By PC")
# Board commands while it runs: echo "cell 1 3 3700" > /tmp/bms-board.in   (see "help"; output in /tmp/bms-board.log)
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD

BOARD_ONLY=0 BUILD=1 VERBOSE=
PACKS=${BMS_PACKS:-3}
PORT=${BMS_PORT:-/dev/ttyS9}
BOARD_LINK=${BMS_BOARD_LINK:-/tmp/ttyBMS0}
FIFO=${BMS_FIFO:-/tmp/bms-board.in}
LOG=${BMS_LOG:-/tmp/bms-board.log}
while [ $# -gt 0 ]; do
    case "$1" in
        --board-only) BOARD_ONLY=1 ;;
        --packs) PACKS=$2; shift ;;
        --port) PORT=$2; shift ;;
        --no-build) BUILD=0 ;;
        -v) VERBOSE=-v ;;
        *) echo "unknown option $1" >&2; exit 2 ;;
    esac
    shift
done

SHIM=$ROOT/stubs/ptyshim/ptyshim.so
BOARD_EXE=$ROOT/stubs/BmsBoard/bin/Debug/BmsBoard.exe
PROGRAM_DIR=$ROOT/telreZo/bin/Debug

if [ ! -f "$SHIM" ] || [ "$ROOT/stubs/ptyshim/ptyshim.c" -nt "$SHIM" ]; then
    gcc -shared -fPIC -O2 -o "$SHIM" "$ROOT/stubs/ptyshim/ptyshim.c" -ldl
fi
if [ "$BUILD" = 1 ]; then
    dotnet build stubs/BmsBoard/BmsBoard.csproj -nologo -v q
    [ "$BOARD_ONLY" = 1 ] || dotnet build telreZo/telreZo.csproj -nologo -v q
fi

if [ -e "$PORT" ] && [ ! -L "$PORT" ]; then
    echo "$PORT exists and is not a link: choose another name with --port" >&2
    exit 1
fi

SOCAT_PID= BOARD_PID= PROGRAM_PID=
cleanup() {
    trap - EXIT INT TERM
    [ -n "$PROGRAM_PID" ] && kill "$PROGRAM_PID" 2>/dev/null || true
    [ -n "$BOARD_PID" ] && kill "$BOARD_PID" 2>/dev/null || true
    [ -n "$SOCAT_PID" ] && kill "$SOCAT_PID" 2>/dev/null || true
    wait 2>/dev/null || true
    rm -f "$FIFO"
}
trap cleanup EXIT
trap 'exit 130' INT
trap 'exit 143' TERM

# socat removes both links when it ends
socat pty,raw,echo=0,link="$BOARD_LINK" pty,raw,echo=0,link="$PORT" &
SOCAT_PID=$!
for _ in $(seq 50); do [ -L "$BOARD_LINK" ] && [ -L "$PORT" ] && break; sleep 0.1; done
[ -L "$PORT" ] || { echo "socat did not create $PORT" >&2; exit 1; }

# The stand-in reads its commands from a FIFO held open here, so it never sees end of input.
rm -f "$FIFO"
mkfifo "$FIFO"
exec 3<>"$FIFO"
: >"$LOG"
mono "$BOARD_EXE" "$BOARD_LINK" "$PACKS" $VERBOSE <"$FIFO" >"$LOG" 2>&1 &
BOARD_PID=$!
for _ in $(seq 100); do grep -q "^BmsBoard:" "$LOG" 2>/dev/null && break; sleep 0.1; done
echo "board stand-in: $PACKS pack(s) on $PORT (commands: echo help > $FIFO; log: $LOG)"

if [ "$BOARD_ONLY" = 1 ]; then
    wait "$BOARD_PID"
else
    cd "$PROGRAM_DIR"
    # The shipped language setting "By PC" follows the system language: Chinese unless BMS_LANG says otherwise.
    # stubs/explorer on PATH: the explorer.exe stand-in that opens the manual (help page).
    PATH="$ROOT/stubs/explorer:$PATH" LANG=${BMS_LANG:-zh_CN.UTF-8} MONO_IOMAP=all LD_PRELOAD="$SHIM" mono telreZo.exe &
    PROGRAM_PID=$!
    wait "$PROGRAM_PID"
fi
