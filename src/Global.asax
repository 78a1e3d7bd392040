<%@ Application Codebehind="Global.asax.cs" Inherits="tnamecard.Global" Language="C#" %>
