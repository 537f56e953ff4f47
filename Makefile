# make: builds the program; make test: builds and runs the tests; make run: starts the device
# stand-in and the program.
PORT ?= /tmp/sms-device
STATE ?= stubs/sample.state
PRELOAD = $(CURDIR)/stubs/ptyioctl.so

build: $(PRELOAD)
	xbuild /nologo /verbosity:quiet SMS_Utility.csproj

$(PRELOAD): stubs/ptyioctl.c
	gcc -shared -fPIC -o $@ $< -ldl

test: build
	mcs -nologo -out:bin/Tests.exe -r:bin/SMS_Utility.exe -r:System.Windows.Forms -r:System.Drawing tests/*.cs
	xvfb-run -a env LD_PRELOAD=$(PRELOAD) mono --debug bin/Tests.exe

run: build
	python3 stubs/device.py $(PORT) $(STATE) & device=$$!; trap "kill $$device 2>/dev/null" EXIT INT TERM; \
	sleep 1; echo "Type $(PORT) into the port box and press Connect."; \
	LD_PRELOAD=$(PRELOAD) mono bin/SMS_Utility.exe

.PHONY: build test run
