<%@ Page Language="C#" Inherits="Play_Notify_Url" %>
<%= meg %>
