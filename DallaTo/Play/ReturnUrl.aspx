<%@ Page Language="C#" Inherits="Play_ReturnUrl" %>
<%= meg %>
