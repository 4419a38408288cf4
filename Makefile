test: Interop.UCCREPORTLib.dll stubs/libole32.so
	mcs -r:Interop.UCCREPORTLib.dll -out:Tests.exe tests/*.cs
	LD_LIBRARY_PATH=stubs mono Tests.exe

Interop.UCCREPORTLib.dll: src/*.cs
	mcs -target:library -out:$@ src/*.cs

stubs/libole32.so: stubs/ole32.c
	gcc -shared -fPIC -o $@ $<
