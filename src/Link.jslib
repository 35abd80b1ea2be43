// WebGL plugin for Link.cs: the browser side of its openWindow import.
mergeInto(LibraryManager.library, {
  // Opens the url, passed as a pointer to a UTF-8 string, in a new browser window.
  openWindow: function (url) {
    window.open(UTF8ToString(url), "_blank");
  }
});
