<?xml version="1.0" encoding="utf-8"?>
<styleLibrary>
  <styleSets defaultStyleSet="Office2010Blue">
    <styleSet name="Office2010Blue" />
  </styleSets>
</styleLibrary>
