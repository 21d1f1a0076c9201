First_CAD.dll: src/First_CAD/First_CAD/Class1.cs acad.exe
	mcs -sdk:4.8 -t:library -r:acad.exe -r:System.Windows.Forms -out:$@ $<

acad.exe: stubs/acad.cs
	mcs -sdk:4.8 -out:$@ $<

test: First_CAD.dll
	touch /tmp/t.dwg
	timeout 60 xvfb-run -a sh -c '(xdotool search --sync --onlyvisible --name "File name"; xdotool type /tmp/t.dwg; xdotool key Return) & mono acad.exe First_CAD.dll UPDATE' | grep -xF /tmp/t.dwg
