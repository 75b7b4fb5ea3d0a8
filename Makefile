APP = src/PortDLLTest/bin/Debug/net48
TESTS = tests/PortDLLDemo.Tests/bin/Debug/net48

.PHONY: build test run

build:
	dotnet build src/PortDLLTest
	dotnet build tests/PortDLLDemo.Tests
	for dir in $(APP) $(TESTS); do \
		gcc -shared -fPIC -O2 -o $$dir/libport.so stubs/port.c && \
		gcc -shared -fPIC -O2 -o $$dir/libkernel32.so stubs/kernel32.c && \
		cp stubs/PortDLLDemo.dll.config $$dir/ || exit 1; \
	done

test: build
	xvfb-run -a dotnet test tests/PortDLLDemo.Tests --no-build

run: build
	mono $(APP)/PortDLLTest.exe
