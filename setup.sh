# Sourced by test.sh and start.sh: installs Mono, Xvfb and Openbox when missing; with_display
# runs a command on the current display, or under Xvfb with Openbox (so windows are activated
# and lose focus as on a desktop) when none is set.
if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null || ! command -v openbox >/dev/null || [ ! -f /usr/lib/mono/4.5/System.Windows.Forms.dll ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel libmono-system-windows-forms4.0-cil xvfb openbox >/dev/null
fi
export MONO_IOMAP=all
with_display() {
  if [ -n "${DISPLAY:-}" ]; then "$@"; return; fi
  local n=99; while [ -e /tmp/.X11-unix/X$n ] || [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
  Xvfb :$n -screen 0 1600x1000x24 -nolisten tcp >/dev/null 2>&1 &
  local xpid=$!
  for _ in $(seq 50); do [ -e /tmp/.X11-unix/X$n ] && break; sleep 0.1; done
  DISPLAY=:$n openbox >/dev/null 2>&1 &
  local wmpid=$!
  local rc=0
  DISPLAY=:$n "$@" || rc=$?
  kill $wmpid $xpid 2>/dev/null; wait $wmpid $xpid 2>/dev/null
  return $rc
}
# Mono's file dialogs open in the Desktop folder and stop on a message box when it is missing.
mkdir -p "$HOME/Desktop"
