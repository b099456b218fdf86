# Plays the start on files served from a temporary folder and checks each job.
cd "$(dirname "$0")/.." && dotnet build -v q -nologo >/dev/null || exit 1
d=$(mktemp -d) L=market://details?id=7 pass=0 fail=0
echo $L >$d/link.txt; echo png >$d/logo.png
check () { # ads.txt, expected last lines, command before the start
	echo "$1" >$d/ads.txt; e=$2; shift 2
	out=$(WWW_HOST=file://$d "$@" dotnet run --no-build -- http://x/logo.png http://x/link.txt Pub 2>&1)
	if [ "$(echo "$out" | tail -n 3)" = "$e" ]; then pass=$((pass+1)); else echo "$out"; fail=$((fail+1)); fi
}
check 10 "30
image shown
OpenURL $L"
check x "150
image shown
OpenURL $L"
check 10 "no image
OpenURL market://search?q=pub:Pub" unshare -n
rm $d/logo.png
check 500 "180
no image
OpenURL $L"
echo "$pass passed, $fail failed"; [ $fail = 0 ]
