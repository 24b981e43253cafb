test: example.exe
	(mono example.exe BrowseContact OnContactSuccess "Ann~1;2~a@b"; mono example.exe BrowseImage OnImageSuccess /etc/passwd; \
	mono example.exe BrowseVideo OnVideoSuccess /no) | diff - test/example.out
	mvn test-compile
	unzip -p ~/.m2/repository/androidx/test/monitor/1.8.0/monitor-1.8.0.aar classes.jar | (cd target/test-classes && jar x)
	mvn surefire:test

example.exe: */*.cs src/Scripts/*.cs
	mcs -out:$@ $^
