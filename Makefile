# make test: build everything and run the tests; make start: start the device stand-in and the program.
RUNNER = $(shell dotnet nuget locals global-packages --list | sed "s/^global-packages: //")xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
SHIM = $(CURDIR)/stubs/ptyshim/libptyshim.so
PORT ?= /dev/ttyUSB0
# Without a display the program runs under Xvfb.
X = $(if $(DISPLAY),,xvfb-run -a -s "-screen 0 1280x800x24")

build:
	gcc -shared -fPIC -O2 -o $(SHIM) stubs/ptyshim/ptyshim.c -ldl
	dotnet build tests/MiroTor.Tests -c Release

test: build
	timeout 1500 $(X) env MONO_IOMAP=all LD_PRELOAD=$(SHIM) mono $(RUNNER) tests/MiroTor.Tests/bin/Release/net48/MiroTor.Tests.dll -parallel none

start: build
	python3 stubs/device/device.py --port $(PORT) & DEVICE=$$!; sleep 1; \
	$(X) env MONO_IOMAP=all LD_PRELOAD=$(SHIM) mono src/bin/Release/net48/MiroTor.exe; kill $$DEVICE

.PHONY: build test start
