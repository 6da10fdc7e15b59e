db = src/App_Data/shop.db
deps:
	apt-get update && apt-get install -y mono-mcs mono-fastcgi-server4 libmono-sqlite4.0-cil nginx-light sqlite3
build: $(db)
	mkdir -p src/bin
	mcs -t:library -out:src/bin/shop.dll -r:System.Web -r:System.Data -r:Mono.Data.Sqlite src/*.cs
$(db):
	mkdir -p src/App_Data && sqlite3 $@ < schema.sql
run: build
	cp stubs/login.aspx src/
	fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & nginx -p . -c nginx.conf -g 'daemon off;'
test: build
	bash test.sh
