#!/bin/bash
# Tests the built launcher under Mono, started from another folder; needs a display for its dialogs.
B=$PWD/bin/Debug/net48 p=0 f=0
W=$B/软件本体/胖头鱼_v0.4.1/win-unpacked
ok() { if "$@"; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $*"; fi; }
run() { (cd /tmp && MONO_IOMAP=all timeout 30 mono $B/Launcher.exe); }
# True when the launcher shows a dialog and, once it is closed, exits 0.
dialog() { run & w=$(timeout 20 xdotool search --sync --name '^OK$') && xdotool mousemove --window $w 5 5 click 1 && wait $!; }
rm -rf $B/软件本体 && cp -r stubs/软件本体 $B/
ok run; sleep 1
ok [ "$(cat $W/started.txt)" = "$W" ]
rm -f $W/started.txt; chmod -x $W/胖头鱼.exe
ok dialog; ok [ ! -e $W/started.txt ]
rm -r $B/软件本体
ok dialog
echo "$p passed, $f failed"; [ $f = 0 ]
