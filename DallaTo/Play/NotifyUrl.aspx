<%@ Page Language="C#" Inherits="Play_NotifyUrl" %>
<%= meg %>
