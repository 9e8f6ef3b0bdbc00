bin/ServerPush.dll: src/*.cs stubs/*.cs
	mkdir -p bin
	mcs -t:library -r:System.Web -out:$@ $^

run: bin/ServerPush.dll
	nginx -p . -c nginx.conf -e stderr & fastcgi-mono-server4 --socket=tcp:127.0.0.1:9000 --applications=/:.

test: bin/ServerPush.dll
	bash test.sh

.PHONY: run test
