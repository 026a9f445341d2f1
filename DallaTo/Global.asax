<%@ Application Language="C#" Inherits="DallaTo.Global" %>
