XBUILD = xbuild /nologo /verbosity:quiet
# The stand-ins for Windows' user32.dll and RUNDLL32.EXE, in stubs/, are found through these.
STUBS = PATH="$(CURDIR)/stubs:$$PATH" LD_LIBRARY_PATH="$(CURDIR)/stubs"
# Xfce's window manager on a virtual screen: Mono reads a maximized window's state only from a window
# manager that lists the maximized states first, as xfwm4 does (see README.md).
DESKTOP = xvfb-run -a -s "-screen 0 1024x768x24" dbus-run-session sh -c \
	'xfwm4 >/dev/null 2>&1 & until xprop -root _NET_SUPPORTING_WM_CHECK | grep -q window; do sleep 0.2; done; "$$@"' desktop

all: stubs/libuser32.so
	$(XBUILD) src/XSkins.csproj
	$(XBUILD) tests/XSkins.Tests.csproj
	$(XBUILD) example/Notes.csproj

stubs/libuser32.so: stubs/user32.c
	gcc -shared -fPIC -o $@ $< -lX11

test: all
	HOME="$$(mktemp -d)" NO_AT_BRIDGE=1 $(STUBS) $(DESKTOP) nunit-console tests/bin/XSkins.Tests.dll -nologo -noresult

run: all
	$(STUBS) mono example/bin/Notes.exe $(FILE)

.PHONY: all test run
