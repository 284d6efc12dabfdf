Program.exe: src/*.cs stubs/*.cs
	mcs -pkg:dotnet -out:$@ $^

# Client area at screen 22,22: background, pixel (20,20), last line at y 115, past it at 117.
test: Program.exe
	xvfb-run -a sh -c 'mono Program.exe & sleep 20; import -window root /tmp/shot.png; kill $$!'
	test "$$(convert /tmp/shot.png -format '%[hex:p{472,472}] %[hex:p{42,42}] %[hex:p{222,137}] %[hex:p{222,139}]' info:)" = '800080 000000 008000 800080' && echo 1 passed, 0 failed
