APP = src/PortDLLTest/bin/Debug/net48
TESTS = tests/PortDLLDemo.Tests/bin/Debug/net48

.PHONY: build test run

build:
	dotnet build src/PortDLLTest
	dotnet build tests/PortDLLDemo.Tests
	gcc -shared -fPIC -O2 -o $(APP)/libport.so stubs/port.c
	gcc -shared -fPIC -O2 -o $(APP)/libkernel32.so stubs/kernel32.c
	cp stubs/PortDLLDemo.dll.config $(APP)/
	cp $(APP)/libport.so $(APP)/libkernel32.so $(APP)/PortDLLDemo.dll.config $(TESTS)/

test: build
	xvfb-run -a dotnet test tests/PortDLLDemo.Tests --no-build

run: build
	mono $(APP)/PortDLLTest.exe
